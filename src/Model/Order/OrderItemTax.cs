/*
 * Records one tax amount, by TaxID, against an item; only ItemRecID may be null.
 */
namespace Lib_Common.Shared.Model.Order
{
    public class OrderItemTax
    {
        public int TaxID { get; set; }
        public short ItemKey { get; set; }
        public short HalfIndex { get; set; }
        public decimal TaxAmount { get; set; }
        public short? ItemRecID { get; set; }
    }
}
