/*
 * Joins a role and a permission by id, with optional nested objects for both.
 */
namespace Lib_Common.Identity.Dto
{
    public class RolePermissionDTO
    {
        public string RoleId { get; set; }
        public string PermissionId { get; set; }
        public RoleDTO Role { get; set; }
        public PermissionDTO Permission { get; set; }
    }
}
