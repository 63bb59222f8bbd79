namespace Lib_Common.Identity
{
    /// <summary>
    /// Claim values compared as exact, case-sensitive strings.
    /// </summary>
    public static class AppJwtClaimValues
    {
        public const string AdminClaimValue = "admin"; // Get claimed in the Role
        public const string EmployeeClaimValue = "employee"; // Get claimed in the Role
        public const string EmployeeIdClaimValue = "emp_id"; // Get claimed in the Role
        public const string BrandAdminClaimValue = "brand_admin"; // Get claimed in the Role
        /// <summary>
        /// Unlike the other values, this one is camel-cased.
        /// </summary>
        public const string OrderHubClaimValue = "orderHub"; // Value calimed in the Role
    }
}
