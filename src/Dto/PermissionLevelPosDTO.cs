/*
 * Pairs an optional permission level id with a name.
 */
namespace Lib_Common.Shared.Dto
{
    public class PermissionLevelPosDTO
    {
        public int? PermissionLevelId { get; set; }
        public string Name { get; set; }
    }
}
