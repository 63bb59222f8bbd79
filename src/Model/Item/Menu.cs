/*
 * Named menu within a store menu group, with the item categories that reference it through their
 * Menu navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Item
{
    public class Menu
    {
        [Column("MenuID")]
        public int MenuId { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Not initialised, so null unless loaded or assigned.
        /// </summary>
        public IEnumerable<ItemCategory> ItemCategories { get; set; }
    }
}
