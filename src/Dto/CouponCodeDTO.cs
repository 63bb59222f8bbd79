/*
 * Pairs a coupon code id with its text. Code is a required member, so every object initializer
 * must set it.
 */
namespace Lib_Common.Shared.Dto
{
    public class CouponCodeDTO
    {
        public int CouponCodeId { get; set; }

        public required string Code { get; set; }
    }

}
