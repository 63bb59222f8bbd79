/*
 * Groups items under a category id, with the category's localized names and its ItemDTO entries.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class ItemCategoryDTO
    {
        public int ItemCategoryId { get; set; }
        public IEnumerable<LocalizedText> Names { get; set; }
        public IEnumerable<ItemDTO> Items { get; set; }

    }
}
