/*
 * Wraps one Item for a price push's source item list.
 */
using Lib_Common.Shared.Model.Item;

namespace Lib_Common.Shared.Dto
{
    public class PricePushItemDTO
    {
        public Item  Item { get; set; }
    }
}
