/*
 * Maps a coupon's settings for one store: visibility flags, box-topper days, scheduling, and
 * optional start and end dates. It also links back to the Coupon it belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponAvailability {

        [Column("CouponID")]
        public int CouponId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        public bool IsHidden { get; set; }

        public bool IsOfferedOnLine { get; set; }

        public bool IsHiddenOnLine { get; set; }

        public bool IsActive { get; set; }

        public bool IsBoxTopper { get; set; }

        public short BoxTopperValidDays { get; set; }

        public bool IsAutoApply { get; set; }

        public bool IsScheduled { get; set; }

        public bool IsRequired { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }


        public Coupon Coupon { get; set; }


        /// <summary>
        /// Not stored; holds only what code sets in memory and defaults to false.
        /// </summary>
        [NotMapped]
        public bool IsVisibleInCouponList { get; set; }
    }
}
