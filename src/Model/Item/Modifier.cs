/*
 * Item modifier with an ID that serializes as ModifierID and a NameId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Item
{
    public class Modifier
    {
        [Column("ModifierID")]
        [JsonProperty("ModifierID")]
        public int ModifierId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }

        /// <summary>
        /// Unmapped, so it stays null until the localized names for NameId are assigned.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedName>? Names { get; set; }
    }
}
