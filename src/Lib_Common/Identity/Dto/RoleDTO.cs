/*
 * Role with its brand, admin flags and permission links. RolePermissions starts empty, and each
 * link can refer back to a RoleDTO, so the object graph may be cyclic.
 */
using Lib_Common.Shared.Dto;
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class RoleDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public BrandDTO Brand { get; set; }
        public string Description { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsBrandAdmin { get; set; }
        public List<RolePermissionDTO> RolePermissions { get; set; } = new List<RolePermissionDTO>();
    }
}
