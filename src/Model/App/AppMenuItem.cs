/*
 * Plain data holder for one app menu entry, carrying its caption, icons, component URL, permission
 * code and nullable expansion, parent and sort values.
 */
using System;

namespace Lib_Common.Shared.Model.App
{
    public class AppMenuItem
    {
        public int AppMenuId { get; set; }
        public string Caption { get; set; }
        public string IconUrl { get; set; }
        public string IconCss { get; set; }
        public string ComponentUrl { get; set; }
        public Boolean? Expanded { get; set; }
        public int? ParentId { get; set; }
        public string PermissionCode { get; set; }
        public int? SortIndex { get; set; }
    }
}
