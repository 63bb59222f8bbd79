
/*
 * Holds one store's bank account number, routing number and bank name, keyed by StoreId and linked
 * back to its Store, with an optional banking ID.
 */
namespace Lib_Common.Shared.Model;

public class StoreBanking
{
    public int StoreId { get; set; }
    public Store Store { get; set; }

    public int? StoreBankingId { get; set; }
    public string AccountNumber { get; set; }
    public string RoutingNumber { get; set; }
    public string BankName { get; set; }
}
