/*
 * Three choices for a coupon code's activation, numbered 0 to 2 in order.
 */
namespace Lib_Common.Shared.DataPush;

public enum CouponCodeActivateAction
{
    ccaActivate = 0,
    ccaDeactivate,
    ccaDontModify
}
