/*
 * Groups campaign coupon codes and coupon records. The constructor starts both lists empty, so
 * neither is null.
 */
namespace Lib_Common.Shared.Dto;

public record CampaignCouponDTO
{
    public List<CampaignCodesDataDTO> Codes { get; set; }

    public List<CouponDTO> Coupons { get; set; }

    public CampaignCouponDTO()
    {
        Codes = new List<CampaignCodesDataDTO>();
        Coupons = new List<CouponDTO>();
    }
}
