/*
 * Maps a pairing of a coupon ID with a store ID, with both columns named explicitly.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponStore {

        [Column("CouponID")]
        public int CouponId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }
    }
}
