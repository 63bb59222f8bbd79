/*
 * Menu item that stores only IDs and an active flag, with its display text referenced by NameId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Item
{
    public class Item
    {
        /// <summary>
        /// JsonProperty keeps the serialized key ItemID, matching the column name, instead of
        /// ItemId.
        /// </summary>
        [Column("ItemID")]
        [JsonProperty("ItemID")]
        public int ItemId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }
        
        [Column("ItemCategoryID")]
        [JsonProperty("ItemCategoryID")]
        public int ItemCategoryId { get; set; }

        [Column("StoreMenuGroupID")]
        public int StoreMenuGroupId { get; set; }

        public bool IsActive { get; set; }

        [Column("MenuID")]
        public int MenuId { get; set; }

        /// <summary>
        /// NotMapped, so the database mapping never fills it; it stays null until code attaches the
        /// names for NameId.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedName>? Names { get; set; }
        public ItemCategory ItemCategory { get; set; }
    }
}
