namespace Lib_Common.Identity
{
    /// <summary>
    /// Claim type names. These strings must match the issuer exactly or lookups find nothing.
    /// </summary>
    public static class AppJwtClaimTypes
    {
        public const string Permission = "permission"; // Value calimed in the Role
        public const string UserAttribute = "user_attribute"; // Value calimed in the Role
        public const string ClientUserAttribute = "client_user_attribute"; // Value calimed in the Role
        public const string Brand = "brand"; // Get claimed in the Role
        /// <summary>
        /// The same string "emp_id" is also used as a claim value in AppJwtClaimValues.
        /// </summary>
        public const string EmployeeId = "emp_id"; // Get claimed in the Role
        public const string PermissionLevelPOS = "perm_level"; // Get claimed in the Role
    }
}
