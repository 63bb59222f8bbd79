/*
 * Maps, per store, coupon and weekday number, an active flag and a start and end day-minute value
 * held as shorts.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Coupon {
    public class CouponStoreSchedule {

        [Column("StoreID")]
        public int StoreId { get; set; }

        [Column("CouponID")]
        public int CouponId { get; set; }

        public byte WeekDayNo { get; set; }

        public bool IsActive { get; set; }

        public short StartDayMinute { get; set; }

        public short EndDayMinute { get; set; }
    }
}
