/*
 * Carries a user id, a brand id and two admin flags. Both ids default to empty strings rather than
 * null, so a new instance has non-null ids.
 */
using System;

namespace Lib_Common.Shared.Model
{
    public class UserContextInfo
    {
        public string UserId { get; set; } = String.Empty;
        public string BrandId { get; set; } = String.Empty;
        public bool IsSuperAdmin { get; set; }
        public bool IsBrandAdmin { get; set; }
    }
}
