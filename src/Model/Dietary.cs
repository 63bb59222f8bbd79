/*
 * Links a dietary choice id to a profile, along with its localized names.
 */
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class Dietary
    {
        public int ProfileID { get; set; }

        /// <summary>
        /// Newtonsoft writes these members under the short keys DID and DNAMs.
        /// </summary>
        [JsonProperty("DID")]
        public int DietaryID { get; set; }

        /// <summary>
        /// The localized names are not stored on this table.
        /// </summary>
        [JsonProperty("DNAMs")]
        [NotMapped]
        public List<LocalizedText> Name { get; set; }

        public CustomerProfile CustomerProfile { get; set; }

    }
}
