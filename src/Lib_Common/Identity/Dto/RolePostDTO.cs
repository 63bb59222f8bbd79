/*
 * Posted role shape: like RoleDTO but without IsBrandAdmin, and its permission links carry only
 * ids.
 */
using Lib_Common.Shared.Dto;
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class RolePostDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public BrandDTO Brand { get; set; }
        public string Description { get; set; }
        public bool IsAdmin { get; set; }
        public List<RolePermissionPostDTO> RolePermissions { get; set; } = new List<RolePermissionPostDTO>();
    }
}
