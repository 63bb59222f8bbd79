// Part of the maker's order library Lib_BAL_Order, written here so that Lib_Common builds on its own.
using Lib_Common.Shared.Model.Order;

namespace Lib_BAL_Order.Models;

/// <summary>
/// An order item as Order_ carries it; it is to OrderItem what Order_ is to Order.
/// </summary>
public class OrderItem_ : OrderItem
{
}
