/*
 * One coupon code of a campaign, with its coupon id, single-use flags and optional expiry.
 */
namespace Lib_Common.Shared.Dto;

public record CampaignCodesDataDTO
{
    public bool IsSingleUseCoupon { get; set; }

    public bool IsCouponPromotionCode { get; set; }

    public string CouponCode { get; set; }

    public int CouponId { get; set; }

    public DateTime? Expires { get; set; }
}
