/*
 * Holds a store's banking details: an optional banking record id, the store key, account and
 * routing numbers, and the bank name.
 */
namespace Lib_Common.Shared.Dto
{
    public class StoreBankingDTO
    {
        public int? StoreBankingId { get; set; }
        public string StoreKey { get; set; }
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string BankName { get; set; }
    }
}
