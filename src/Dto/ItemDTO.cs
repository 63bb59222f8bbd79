/*
 * Describes an item by its id, the id of its category, and its localized names.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class ItemDTO
    {
        public int ItemId { get; set; }
        public int ItemCategoryId { get; set; }
        public IEnumerable<LocalizedText> Names { get; set; }
    }
}
