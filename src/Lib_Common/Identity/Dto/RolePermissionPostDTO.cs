/*
 * Id-only role and permission link, used in RolePostDTO's list.
 */
namespace Lib_Common.Identity.Dto
{
    public class RolePermissionPostDTO
    {
        public string RoleId { get; set; }
        public string PermissionId { get; set; }
    }
}
