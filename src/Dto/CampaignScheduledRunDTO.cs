/*
 * Holds one scheduled campaign run: a date plus a separate time of day, store and customer counts,
 * a percentage, and three campaign enums. As a record, two instances with equal property values
 * are equal.
 */
using Lib_Common.Shared.Model.Campaign;

namespace Lib_Common.Shared.Dto
{
    public record CampaignScheduledRunDTO
    {
        public DateTime ScheduledDate { get; set; }
        public TimeSpan ScheduledTime { get; set; }
        public int ScheduledStoresCount { get; set; }
        public int ScheduledCustomerCount { get; set; }
        public int TotalCustomerCount { get; set; }
        public double CustomerPct { get; set; }
        public CampaignCommMethod CampaignCommMethod { get; set; }
        public CampaignCouponType CouponType { get; set; }

        public CampaignStatus CampaignStatus { get; set; }
    }
}
