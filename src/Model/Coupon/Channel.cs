/*
 * Maps a channel row with the ChannelID and StoreID columns named explicitly. PromoCodePrefix and
 * CouponCodeChannels start out empty rather than null on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class Channel {

        [Column("ChannelID")]
        public int ChannelId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        public string ChannelName { get; set; }

        public bool IsDeleted { get; set; }

        public string PromoCodePrefix { get; set; } = string.Empty;


        public IEnumerable<CouponCodeChannel> CouponCodeChannels { get; set; } = new List<CouponCodeChannel>();
    }
}
