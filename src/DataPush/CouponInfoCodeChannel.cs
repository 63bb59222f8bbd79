/*
 * Carries one coupon code's settings for a sales channel as JSON, with each property bound to a
 * camelCase key. Every field except CouponCodeId and Action is nullable, so absent values can be
 * sent as null.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.DataPush
{
    public class CouponInfoCodeChannel
    {
		[JsonProperty("couponCodeId")]
		public int CouponCodeId { get; set; }
		[JsonProperty("channelId")]
		public int? ChannelId { get; set; }
		[JsonProperty("startDate")]
		public DateTime? StartDate { get; set; }
		[JsonProperty("endDate")]
		public DateTime? EndDate { get; set; }
		[JsonProperty("quantity")]
		public int? Quantity { get; set; }
		[JsonProperty("cost")]
		public decimal? Cost { get; set; }
		[JsonProperty("action")]
		public CouponCodeActivateAction Action { get; set; }
	}
}
