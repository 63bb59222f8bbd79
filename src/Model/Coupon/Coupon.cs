/*
 * Maps a coupon row, with its ID columns and the Deleted column bound through Column attributes.
 * The localized Names and Descriptions are not stored: only NameId and DescriptionId are mapped,
 * so those collections hold whatever code assigns. CouponAvailabilities starts as an empty list,
 * and NoOfActiveStores is derived from it on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Coupon {
    public class Coupon {

        [Column("CouponID")]
        public int CouponId { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }

        [Column("DescriptionID")]
        public int DescriptionId { get; set; }

        [NotMapped]
        public IEnumerable<LocalizedName> Names { get; set; }

        [NotMapped]
        public IEnumerable<LocalizedDescription> Descriptions { get; set; }

        public decimal Discount { get; set; }


        /// <summary>
        /// Counts the availabilities whose IsActive is true, e.g. three entries with two active
        /// give 2; it returns 0 when the collection is null rather than throwing.
        /// </summary>
        public int NoOfActiveStores {
            get {
                if(CouponAvailabilities == null) {
                    return 0;
                }

                return CouponAvailabilities.Where(x => x.IsActive).Count();
            }
        }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsOfferedOnline { get; set; }

        public bool IsOfferedInStore { get; set; }

        public bool IsHidden { get; set; }

        public bool IsOnlyAvailableApp { get; set; }

        public bool IsProfileRequired { get; set; }

        [Column("Deleted")]
        public bool IsDeleted { get; set; }

        public bool IsAutoApply { get; set; }


        [Column("PricePointGroupID")]
        public int PricePointGroupId { get; set; }


        public IEnumerable<CouponAvailability> CouponAvailabilities { get; set; } = new List<CouponAvailability>();
    }
}
