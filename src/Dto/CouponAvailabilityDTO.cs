/*
 * Describes one coupon at one store, keyed by StoreKey and CouponId. It carries visibility,
 * online, box topper, auto-apply, schedule and requirement flags, a name and an optional date
 * range.
 */
namespace Lib_Common.Shared.Dto
{
    public class CouponAvailabilityDTO
    {
        /// <summary>
        /// null! silences the nullable warning, but the value still starts null and has to be
        /// assigned before use.
        /// </summary>
        public string StoreKey { get; set; } = null!;

        public int CouponId { get; set; }
        public bool IsHidden { get; set; }

        public bool IsOfferedOnLine { get; set; }

        public bool IsHiddenOnLine { get; set; }

        public bool IsActive { get; set; }

        public bool IsBoxTopper { get; set; }

        /// <summary>
        /// Int16 caps the day count at 32767.
        /// </summary>
        public Int16 BoxTopperValidDays { get; set; }

        public bool IsAutoApply { get; set; }

        public bool IsScheduled { get; set; }
        public bool IsRequired { get; set; }

        public string CouponName { get; set; } = string.Empty;

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public bool IsVisibleInCouponList { get; set; }

    }
}
