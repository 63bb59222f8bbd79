/*
 * Links a coupon code to a channel and optionally a store. It adds the code text, channel name and
 * prefix, an optional date range, quantity, cost, push id and an active flag.
 */
namespace Lib_Common.Shared.Dto
{
    public class CouponCodeChannelDTO
    {

        public int CouponCodeChannelId { get; set; }

        public int CouponCodeId { get; set; }
        /// <summary>
        /// Nullable but initialized to empty, so it is null only when set that way explicitly.
        /// </summary>
        public string? StoreKey { get; set; } = string.Empty;

        public int? ChannelId { get; set; }
        public string ChannelName { get; set; } = string.Empty;
        public string ChannelPrefix { get; set; } = string.Empty;

        public string CouponCodeStr { get; set; } = string.Empty;
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? Quantity { get; set; }

        public decimal? Cost { get; set; }

        public int? PushId { get; set; }

        public bool IsActive { get; set; }
    }
}
