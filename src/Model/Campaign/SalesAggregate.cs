/*
 * Pairs a count with a decimal amount, both zero by default.
 */
namespace Lib_Common.Shared.Model.Campaign
{
    public class SalesAggregate
    {
        public int Count { get; set; }
        public decimal Amount { get; set; }
    }
}
