/*
 * Bundles coupon push data into container types: per-coupon store data (schedules, order type
 * pairs, code channel summaries, codes, channels, availabilities), wider lookup data (coupons,
 * stores, hierarchies, order types and subtypes), and a coupons-with-stores pair. None of the
 * collection properties has an initializer, so each one is null until filled.
 */
namespace Lib_Common.Shared.Dto
{
    public class CouponPushEditDataDTO
    {
        public IEnumerable<CouponStoreScheduleDTO> CouponStoreSchedules { get; set; }

        public IEnumerable<CouponStoreOrderTypeSubTypeDTO> CouponStoreOrderTypeSubTypes { get; set; }

        public IEnumerable<CouponCodeChannelSummaryDTO> CouponCodeChannelSummary { get; set; }

        public IEnumerable<CouponCodeDTO> CouponCodes { get; set; }

        public IEnumerable<ChannelDTO> Channels { get; set; }

        public IEnumerable<CouponAvailabilityDTO> CouponAvailabilities { get; set; }
    }

    public class CouponPushGlobalEditDataDTO
    {
        public IEnumerable<CouponDTO> Coupons { get; set; }

        public IEnumerable<StoreDTO> Stores { get; set; }

        public IEnumerable<StoreHierarchyDTO> StoreHierarchies { get; set; }

        public IEnumerable<OrderTypeDTO> OrderTypes { get; set; }

        public IEnumerable<OrderSubTypeDTO> OrderSubTypes { get; set; }
    }

    public class CouponStoreDetailDataDTO
    {
        public IEnumerable<CouponDTO> Coupons { get; set; }

        public IEnumerable<StoreDTO> Stores { get; set; }
    }


    /// <summary>
    /// Holds one weekday's active window for a coupon. Start and end minutes are shorts, and this
    /// type enforces no ordering between them.
    /// </summary>
    public class CouponStoreScheduleDTO
    {
        public int CouponId { get; set; }

        public byte WeekDayNo { get; set; }

        public bool IsActive { get; set; }

        public short StartDayMinute { get; set; }

        public short EndDayMinute { get; set; }
    }

    /// <summary>
    /// Holds only an order type and subtype id pair, each a byte from 0 to 255.
    /// </summary>
    public class CouponStoreOrderTypeSubTypeDTO
    {
        public byte OrderTypeId { get; set; }

        public byte OrderTypeSubId { get; set; }
    }
}
