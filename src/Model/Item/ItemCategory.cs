/*
 * Category that groups items under a menu, with a NameId for its localized name, its store menu
 * group and MenuId, the Items collection and the parent Menu.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Item
{
    public class ItemCategory
    {
        [Column("ItemCategoryID")]
        public int ItemCategoryId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Unmapped and nullable, so it is null until the names for NameId are attached.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedName>? Names { get; set; }

        public ICollection<Item>? Items { get; set; }

        [Column("MenuID")]
        public int MenuId { get; set; }

        public Menu Menu { get; set; }
    }
}
