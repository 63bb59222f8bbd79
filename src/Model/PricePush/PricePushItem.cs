/*
 * Pairs an item id with its item entity for price pushes.
 */
using Lib_Common.Shared.Model.Item;

namespace Lib_Common.Shared.Model.PricePush {
	public class PricePushItem
    {
        public int ItemId { get; set; }
        public Item.Item Item { get; set; }
    }
}
