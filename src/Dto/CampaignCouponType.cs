/*
 * Coupon kinds for a campaign, numbered 0 to 2, each with a display label.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Dto;

public enum CampaignCouponType
{
    [Description("None")]
    None = 0,
    [Description("Coupon Code")]
    Code = 1,
    [Description("Single Use")]
    SingleUseCouponCode = 2,
}
