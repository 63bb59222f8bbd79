/*
 * Groups ReportDTO entries under an id, a name and a flag, which Newtonsoft.Json writes as "id",
 * "name", "isPos" and "reports".
 */
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class ReportGroupDTO
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("isPos")]
        public bool IsPos { get; set; }

        /// <summary>
        /// Derived from Name on each read; it has no JsonProperty, so it is written under its own
        /// property name.
        /// </summary>
        public List<LocalizedText> LocalizedName => LocalizationHelper.GetLocalizedTexts(Name);

        [JsonProperty("reports")]
        public IEnumerable<ReportDTO> Reports { set; get; }

    }
}
