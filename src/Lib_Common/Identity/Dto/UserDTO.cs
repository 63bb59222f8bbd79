/*
 * Full user profile with roles, brand, contact, employee and status fields. Only FirstName and
 * LastName start as empty strings; every other reference starts null.
 */
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class UserDTO
    {
        public string Id { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string UserName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsEmployee { get; set; }
        /// <summary>
        /// Not initialized, unlike RoleDTO.RolePermissions, so readers must allow for null.
        /// </summary>
        public List<RoleDTO> Roles { get; set; }
        public string BrandId { get; set; }
        public Shared.Dto.BrandDTO Brand { get; set; }
        public string AvatarUrl { get; set; }
        public string JobDescription { get; set; }
        public UserStatus UserStatus { get; set; }
        public int? EmpId { get; set; }
        /// <summary>
        /// Рівень доступу до 1С
        /// </summary>
        public int? PermissionLevelPOS { get; set; }
        public bool IsMultitenant { get; set; }
    }
}
