/*
 * Amount of one tax type on an order.
 */
namespace Lib_Common.Shared.Model.Order
{
    public class OrderTax 
    {
        public int TaxTypeID { get; set; }
        public decimal TaxAmount { get; set; }
    }
}
