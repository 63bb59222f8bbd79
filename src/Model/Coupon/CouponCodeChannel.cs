/*
 * Links a coupon code to a channel and a store, with optional dates, quantity, cost and push ID,
 * plus an active flag. The navigations reach the CouponCode and the Channel.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponCodeChannel {

        [Column("CouponCodeChannelID")]
        public int CouponCodeChannelId { get; set; }

        [Column("CouponCodeID")]
        public int CouponCodeId { get; set; }

        /// <summary>
        /// Nullable, so a link may have no channel, and Channel can then stay unset.
        /// </summary>
        [Column("ChannelID")]
        public int? ChannelId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? Quantity { get; set; }

        public decimal? Cost { get; set; }

        [Column("PushID")]
        public int? PushId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        public bool IsActive { get; set; }


        public CouponCode CouponCode { get; set; }

        public Channel Channel { get; set; }


        /// <summary>
        /// This and the next two strings are not stored; they start empty and hold only what code
        /// copies in.
        /// </summary>
        [NotMapped]
        public string ChannelName { get; set; } = string.Empty;

        [NotMapped]
        public string ChannelPrefix { get; set; } = string.Empty;

        [NotMapped]
        public string CouponCodeStr { get; set; } = string.Empty;
    }
}
