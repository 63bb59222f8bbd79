/*
 * Flat role summary holding id, name, description and admin flags, without brand or permissions.
 */
namespace Lib_Common.Identity.Dto
{
    public class RoleSimpleDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsBrandAdmin { get; set; }
    }
}
