/*
 * Entity Framework model of one price row: it links a store menu price group and price group to an
 * item, size and modifier by id and carries navigation properties to those three entities,
 * alongside base, add-on, minimum and maximum prices, with Column attributes mapping each id to
 * its database column name.
 */
using Lib_Common.Shared.Model.Item;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.PricePush {
    public class ItemPrice
    {
        [Column("StoreMenuPriceGroupID")]
        public int StoreMenuPriceGroupId { get; set; }

        [Column("PriceGroupID")]
        public int PriceGroupId { get; set; }

        [Column("ItemID")]
        public int ItemId { get; set; }

        [Column("SizeID")]
        public int SizeId { get; set; }

        [Column("ModifierID")]
        public int ModifierId { get; set; }

        public decimal Price { get; set; }

        public decimal AddOnPrice { get; set; }
        public decimal MinPrice { get; set; }
        public decimal MaxPrice { get; set; }

        public Item.Item Item { get; set; }
        public Modifier Modifier { get; set; }
        public Size Size { get; set; }        
    }
}
