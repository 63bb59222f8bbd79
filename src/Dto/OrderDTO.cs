/*
 * Carries an order key and its decimal money amounts. IsPaymentRequired starts as true, so it
 * stays true unless something sets it to false.
 */
namespace Lib_Common.Shared.Dto
{
    public class OrderDTO
    {
        public string Key { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public decimal Discount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal ServiceCharge { get; set; }
        public decimal DeliveryCharge { get; set; }
        public bool IsPaymentRequired { get; set; } = true;
    }
}
