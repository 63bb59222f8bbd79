/*
 * Maps an order's item link to columns OrderID, ItemRecID and ItemID; Order points back, pairing
 * with Order.OrderItems.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderItem
    {
        [Column("OrderID")]
        public int OrderId { get; set; }
        
        [Column("ItemRecID")]
        public short ItemRecId { get; set; }

        [Column("ItemID")]
        public int ItemId { get; set; }

        public Order Order { get; set; }
    }
}
