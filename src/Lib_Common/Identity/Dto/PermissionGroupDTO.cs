/*
 * Named permission group that can point to a parent group through ParentId; Permissions starts as
 * an empty list.
 */
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class PermissionGroupDTO
    {
        public string Id { get; set; }
        public string GroupName { get; set; }
        public string ParentId { get; set; }
        public IEnumerable<PermissionDTO> Permissions { get; set; } = new List<PermissionDTO>();
    }
}
