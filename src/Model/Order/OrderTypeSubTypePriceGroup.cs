/*
 * Per-store assignment of a price group to an order type and subtype combination, with an active
 * flag and nullable navigations to the type, subtype and price group.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.PricePush;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderTypeSubTypePriceGroup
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
        /// The IsActive property maps to the column named Active.
        /// </summary>
        [Column("Active")]
        public bool IsActive { get; set; }

        public PosOrderType? PosOrderType { get; set; }
        public PosOrderSubType? PosOrderSubType { get; set; }
        public PriceGroup? PriceGroup { get; set; }
    }
}
