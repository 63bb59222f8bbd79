/*
 * Permission with a name, code and admin-only flag, linked to its group by GroupId and the nested
 * PermissionGroup.
 */
namespace Lib_Common.Identity.Dto
{
    public class PermissionDTO
    {
        public string Id { get; set; }
        public string PermissionName { get; set; }
        public bool AdminAccessOnly { get; set; }
        public string GroupId { get; set; }
        public string Code { get; set; }
        public PermissionGroupDTO PermissionGroup { get; set; }
    }
}
