/*
 * Maps one coupon code row to its coupon and its channel assignments, which start out empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponCode {

        [Column("CouponCodeID")]
        public int CouponCodeId { get; set; }

        [Column("CouponID")]
        public int CouponId { get; set; }

        /// <summary>
        /// Bound to the CouponCode column; as a required member it must be set in every object
        /// initializer, or the compiler rejects the construction.
        /// </summary>
        [Column("CouponCode")]
        public required string Code { get; set; }


        public IEnumerable<CouponCodeChannel> CouponCodeChannels { get; set; } = new List<CouponCodeChannel>();
    }
}
