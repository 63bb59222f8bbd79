/*
 * Input for redeeming a coupon code against an order amount at a store.
 */
namespace Lib_Common.Shared.Dto;

public class CampaignCouponRedeemDTO
{
    public string CouponCode { get; set; }

    public bool IsSingleUseCoupon { get; set; }

    public decimal OrderAmount { get; set; }

    public int StoreId { get; set; }
}
