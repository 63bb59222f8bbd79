/*
 * Pairs a size id, which Newtonsoft.Json writes as "SizeID", with localized names.
 */
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class SizeDTO
    {
        [JsonProperty("SizeID")]
        public int SizeId { get; set; } 
        public IEnumerable<LocalizedName> Names { get; set; }
    }
}
