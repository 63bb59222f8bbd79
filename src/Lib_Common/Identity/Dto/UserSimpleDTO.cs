/*
 * Lighter user shape that holds roles as RoleSimpleDTO instead of full roles. Unlike UserDTO,
 * FirstName and LastName have no default, so every string here starts null.
 */
using Lib_Common.Shared.Dto;
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class UserSimpleDTO
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsEmployee { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// May be null, because no list is created by default.
        /// </summary>
        public List<RoleSimpleDTO> Roles { get; set; }
        public string BrandId { get; set; }
        public BrandDTO Brand { get; set; }
        public string AvatarUrl { get; set; }
        public string JobDescription { get; set; }
        public int? EmpId { get; set; }
        public int? PermissionLevelPOS { get; set; }
        public bool IsMultitenant { get; set; }
        public UserStatus UserStatus { get; set; }
    }
}
