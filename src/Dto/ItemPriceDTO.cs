/*
 * Holds the decimal prices for one combination of item, size and modifier within a price group.
 * These are a base price, an add-on price and a minimum and maximum, alongside the related item,
 * modifier and size objects.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class ItemPriceDTO
    {
        public int PriceGroupId { get; set; }
        public int ItemId { get; set; }
        public int SizeId { get; set; }
        public int ModifierId { get; set; }
        public decimal Price { get; set; }
        public decimal AddOnPrice { get; set; }
        public decimal MinPrice { get; set; }
        public decimal MaxPrice { get; set; }
        public ItemDTO Item { get; set; }
        public ModifierDTO Modifier { get; set; }
        public SizeDTO Size { get; set; }
    }
}
