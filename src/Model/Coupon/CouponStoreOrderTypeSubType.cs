/*
 * Maps, per store and coupon, an order type and sub-type pair; both are bytes, so each holds only
 * 0 to 255.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponStoreOrderTypeSubType {

        [Column("StoreID")]
        public int StoreId { get; set; }

        [Column("CouponID")]
        public int CouponId { get; set; }

        [Column("OrderTypeID")]
        public byte OrderTypeId { get; set; }

        [Column("OrderTypeSubID")]
        public byte OrderTypeSubId { get; set; }
    }
}
