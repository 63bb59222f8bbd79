/*
 * Links a coupon, by CouponKey, to an item by ItemKey, HalfIndex and QTYIndex, and carries its
 * before- and after-tax discounts; only ItemRecID may be null.
 */
namespace Lib_Common.Shared.Model.Order
{
    public class OrderItemCoupon
    {
        public short ItemKey { get; set; }
        public short HalfIndex { get; set; }
        public short CouponKey { get; set; }
        public short QTYIndex { get; set; }
        public decimal BeforeTaxDiscount { get; set; }
        public decimal AfterTaxDiscount { get; set; }
        public int DiscountedQuantity { get; set; }
        public bool IsActive { get; set; }
        public bool IsSemiActive { get; set; }
        public int Priority { get; set; }
        public short? ItemRecID { get; set; }
    }
}
