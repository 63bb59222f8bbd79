/*
 * Push kinds with ptUnknown at -1, so ptPrice is 0 and ptCoupon is 1.
 */
namespace Lib_Common.Shared.DataPush;

public enum PushType
{
    ptUnknown = -1,
    ptPrice = 0,
    ptCoupon

}
