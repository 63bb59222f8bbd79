/*
 * Defines two JSON payload shapes for coupons. One is a per-weekday schedule entry with an active
 * flag and start and end minute values. The other is an order type paired with its sub-type.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.DataPush
{
    public class CouponSchedule
    {
		[JsonProperty("weekDayNo")]
		public byte WeekDayNo { get; set; }
		[JsonProperty("isActive")]
		public bool IsActive { get; set; }
		[JsonProperty("startDayMinute")]
		public short StartDayMinute { get; set; }
		[JsonProperty("endDayMinute")]
		public short EndDayMinute { get; set; }
	}

	public class CouponPushOtSt
	{
		[JsonProperty("orderTypeId")]
		public byte OrderTypeId { get; set; }
		[JsonProperty("orderTypeSubId")]
		public byte OrderTypeSubId { get; set; }
	}
}
