/*
 * Names a brand by id, plus a list of permissions to exclude, given as strings.
 */
using System.Collections.Generic;

namespace Lib_Common.Identity.Dto
{
    public class RolePostBrandAdminDTO
    {
        public string BrandId { get; set; }
        public List<string> ExcludedPermissions { get; set; }
    }
}
