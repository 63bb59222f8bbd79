/*
 * Links an allergy to a customer profile. ProfileID travels in JSON as "AID", and the localized
 * names travel as "ANAMs"; NotMapped keeps the names out of the database mapping.
 */
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class Allergy
    {
        [JsonProperty("AID")]
        public int ProfileID { get; set; }

        public int AllergyID { get; set; }

        [NotMapped]
        [JsonProperty("ANAMs")]
        public List<LocalizedText> Name { get; set; }
        public CustomerProfile CustomerProfile { get; set; }
    }
}
