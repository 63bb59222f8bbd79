/*
 * Plain data for one menu entry: caption, icon, component address and an optional parent id.
 */
namespace Lib_Common.Shared.Dto;

public class AppMenuItemDTO
{
    public string Id { get; set; }
    public string Caption { get; set; }

    public string IconUrl { get; set; }

    public string IconCss { get; set; }

    public string ComponentUrl { get; set; }

    /// <summary>
    /// Null leaves the expanded state unset instead of true or false.
    /// </summary>
    public bool? Expanded { get; set; } = null;

    public string ParentId { get; set; }

}
