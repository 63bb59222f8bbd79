/*
 * Byte-sized order count windows numbered 0 (Last7Days) to 7 (RLastXDays).
 */
namespace Lib_Common.Shared.Model.Campaign;

public enum CampaignOrderCount : byte
{
    Last7Days = 0,
    Last2Weeks,
    Last30Days,
    LastXDays,
    Empty,
    DateRange,
    DaysRange,
    RLastXDays
}
