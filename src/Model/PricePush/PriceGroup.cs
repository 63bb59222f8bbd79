/*
 * Price group entity that maps to database columns and also serializes to JSON under short keys
 * (PGID, ISDEF, ISDEL).
 */
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Order;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.PricePush {
    public class PriceGroup
    {
        [Column("PriceGroupID")]
        [JsonProperty("PGID")]
        public int PriceGroupId { get; set; }

        [Column("StoreMenuPriceGroupID")]
        public int StoreMenuPriceGroupId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }

        /// <summary>
        /// NotMapped keeps Entity Framework from treating this list as a column, so the localized
        /// names are filled in outside the mapping.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedName> Names { get; set; }

        [JsonProperty("ISDEF")]
        public bool IsDefault { get; set; }

        [Column("DBDelete")]
        [JsonProperty("ISDEL")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can enumerate it without a null check when no links
        /// were loaded.
        /// </summary>
        public IEnumerable<PosOrderTypeSubTypePriceGroup> OrderTypeSubTypePriceGroups { get; set; } = new List<PosOrderTypeSubTypePriceGroup>();
    }
}
