/*
 * Describes a coupon with localized names and descriptions, a discount, an active store count, a
 * date range, offer and visibility flags, a price point group and its per-store availability rows.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class CouponDTO
    {
        public int CouponId { get; set; }
        /// <summary>
        /// Names and Descriptions have no initializer and stay null until set.
        /// </summary>
        public IEnumerable<LocalizedText> Names { get; set; }

        public IEnumerable<LocalizedDescription> Descriptions { get; set; }

        public decimal Discount { get; set; }

        public int NoOfActiveStores { get; set; }

        // Start date
        public DateTime StartDate { get; set; }

        // End date
        public DateTime EndDate { get; set; }

        // Is offer on line
        public bool IsOfferedOnline { get; set; }

        // Is offer in store
        public bool IsOfferedInStore { get; set; }

        // Hidden
        public bool IsHidden { get; set; }

        // Is only available for App
        public bool IsOnlyAvailableApp { get; set; }

        public bool IsProfileRequired { get; set; }

        public bool IsAutoApply { get; set; }

        public int PricePointGroupId { get; set; }

        /// <summary>
        /// Starts as an empty list, so a coupon whose availabilities were never set still
        /// enumerates with zero items.
        /// </summary>
        public IEnumerable<CouponAvailabilityDTO> CouponAvailabilities { get; set; } = new List<CouponAvailabilityDTO>();

    }
}
