/*
 * Language code and text pair, serialized under the short JSON keys lc and text.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Localization
{
    public class LocalizedText
    {
        [JsonProperty("lc")]
        public string LanguageCode { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
