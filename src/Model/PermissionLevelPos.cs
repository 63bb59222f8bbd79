/*
 * Pairs an optional permission level ID with a name.
 */
namespace Lib_Common.Shared.Model;

public class PermissionLevelPos
{
    public int? PermissionLevelId { get; set; }
    public string Name { get; set; }
}
