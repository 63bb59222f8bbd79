using System;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    /// <summary>
    /// Defines whether a feature should be available to stores
    /// an brand with monthly fee
    /// </summary>
    public class BrandFeature
    {
        /// <summary>
        /// Nullable so a feature row can be built before it has been stored and given an
        /// identifier.
        /// </summary>
        public int? BrandFeatureId { get; set; }

        public int FeatureId { get; set; }         

		public Guid BrandId { get; set; }  

        // if BrandLevel is true, the feature will be avaiable
        // for all the stores, false will make available on the selected stores only
        public bool BrandLevel { get; set; }

        // Allows day 0 store to pay for monthly cost
        public bool StorePay { get; set; }

        public decimal MonthlyCost { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Flag kept next to BrandLevel; both travel with each brand feature row.
        /// </summary>
        public bool ForceChainWide { get; set; }

        public Brand Brand { get; set; }

        public Feature Feature { get; set; }

    }
}
