/*
 * Summarizes one coupon code on one channel, splitting store identifiers into active and expired
 * lists.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto
{
    public class CouponCodeChannelSummaryDTO
    {
        public int CouponCodeId { get; set; }
        public string? CouponCode { get; set; }
        public int? ChannelId { get; set; }
        public string? ChannelName { get; set; }
        public string? ChannelCode { get; set; }

        /// <summary>
        /// Both lists start empty, so items can be added without creating the lists first.
        /// </summary>
        public List<string> ActiveStores { get; set; } = new List<string>();

        public List<string> ExpiredStores { get; set; } = new List<string>();
    }
}
