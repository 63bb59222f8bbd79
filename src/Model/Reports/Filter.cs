/*
 * Report filter definition read from and written to JSON with snake_case keys such as
 * has_dependent and procedure_name; a Default pairs a numeric value with display text.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports {
    public class Filter
    {        
        /// <summary>
        /// NullValueHandling.Ignore only affects nullable members; Id and IsCloud cannot be null,
        /// so they are always written, as 0 or false when unset.
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [JsonProperty("key",NullValueHandling = NullValueHandling.Ignore)]
        public string? Key { get; set; }

        [JsonProperty("type",NullValueHandling = NullValueHandling.Ignore)]
        public string? Type { get; set; }

        /// <summary>
        /// The @ prefix escapes the C# keyword default; the JSON key is plain default.
        /// </summary>
        [JsonProperty("default", NullValueHandling = NullValueHandling.Ignore)]
        public Default? @default { get; set; }

        [JsonProperty("has_dependent", NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasDependent { get; set; }

        [JsonProperty("depends_on", NullValueHandling = NullValueHandling.Ignore)]
        public object? DependentOn { get; set; }
        
        [JsonProperty("procedure_name", NullValueHandling = NullValueHandling.Ignore)]
        public string? ProcedureName { get; set; }
        
        [JsonProperty("isCloud", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCloud { get; set; }
    }

    public class Default
    {
        [JsonProperty("value")]
        public int Value { get; set; }

        [JsonProperty("text")]
        public string? Text { get; set; }
    }
}
