/*
 * Byte-sized order states from Sales (1) to MergedOrders (10).
 */
namespace Lib_Common.Shared.Model.Order;

public enum OrderStatus : byte
{
    Sales= 1,
    VoidedSales,
    AdjustedOrWaste,
    Canceled,
    Incomplete,
    Time,
    Future,
    Voided,
    Transferred,
    MergedOrders
}
