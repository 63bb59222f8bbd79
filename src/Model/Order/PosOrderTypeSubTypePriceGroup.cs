/*
 * Same store, type, subtype and price-group mapping as OrderTypeSubTypePriceGroup, but with
 * non-nullable type and subtype navigations and no PriceGroup navigation.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Order
{
    public class PosOrderTypeSubTypePriceGroup
    {
        [Column("StoreID")]
        public int StoreId { get; set; }
        [Column("OrderTypeID")]
        public byte OrderTypeId { get; set; }
        [Column("OrderTypeSubID")]
        public byte OrderTypeSubId { get; set; }
        [Column("PriceGroupID")]
        public int PriceGroupId { get; set; }
        /// <summary>
        /// The Active column backs IsActive.
        /// </summary>
        [Column("Active")]
        public bool IsActive { get; set; }

        public PosOrderType OrderType { get; set; }
        public PosOrderSubType OrderSubType { get; set; }
    }
}
