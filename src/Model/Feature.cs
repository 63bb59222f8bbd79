using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.Model
{
    /// <summary>
    /// Which front end a feature applies to; values are stored as numbers from 0, so reordering
    /// changes stored meanings.
    /// </summary>
    public enum FeatureFrontEndType
    {
        Corporate_POS = 0,
        Store_POS,
        Website,
        Mobile,
        Corporate_POS_And_Store_POS,
        /// <summary>
        /// Combined values sit beside the single ones rather than as bit flags.
        /// </summary>
        Website_Or_Mobile,
        All
    }

    /// <summary>
    /// Acts as a key value lookup table for the system features.
    /// This table has relationship with the <see cref="Store"/> through <see cref="StoreFeature"/>
    /// table as well as with <see cref="Brand"/> through <see cref="BrandFeature"/>
    /// </summary>
    public class Feature
    {
        public int FeatureId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Boolean determining if feature is restricted to
        /// brand level or avaialble on store level as well
        /// </summary>
        public bool BrandLevel { get; set; }

        /// <summary>
        /// Defines the monthly cost of feature for the brand
        /// There can be additional cost defined for each store for the brand
        /// </summary>
        public decimal MonthlyCost { get; set; }

        /// <summary>
        /// General Ledger Code for monthly cost
        /// This can be used to sync payments with accounting software for general ledger entries
        /// </summary>
        public string GLCode { get; set; }

        /// <summary>
        /// Stored as the underlying number of FeatureProviderType.
        /// </summary>
        public FeatureProviderType ProviderType { get; set; }

        /// <summary>
        /// Lists are ignored by Newtonsoft.Json so serialising a feature does not follow links back
        /// through brand and store rows.
        /// </summary>
        [JsonIgnore]
        public List<BrandFeature> BrandFeatures { get; set; }

        [JsonIgnore]
        public List<StoreFeature> StoreFeatures { get; set; }

        /// <summary>
        /// Starts empty so permissions can be added without a null check.
        /// </summary>
        [JsonIgnore]
        public List<FeaturePermission> FeaturePermissions { get; set; } = new List<FeaturePermission>();
    }
}
