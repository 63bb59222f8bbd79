/*
 * Maps one promotion code and tracks its redeeming and redeemed flags with their times. The
 * nullable fields, such as the redeemer, order and profile, stay null until they are filled in. It
 * links back to its CouponPromotion.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponPromotionCode {

        public string PromotionCode { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        [Column("PromotionID")]
        public int PromotionId { get; set; }

        public bool Redeeming { get; set; }

        public DateTime? RedeemingTimeUTC { get; set; }

        public bool Redeemed { get; set; }

        public DateTime? RedeemedDate { get; set; }

        public int? RedeemedBy { get; set; }

        [Column("OrderID")]
        public int? OrderId { get; set; }


        public CouponPromotion CouponPromotion { get; set; }


        [Column("ProfileID")]
        public int? ProfileId { get; set; }
    }
}
