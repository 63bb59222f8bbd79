/*
 * Holds one donation's identifier and amount; both default to zero.
 */
namespace Lib_Common.Shared.Model.Order
{
    public class OrderDonations
    {
        public int DonationID { get; set; }
        public decimal Amount { get; set; }
    }
}
