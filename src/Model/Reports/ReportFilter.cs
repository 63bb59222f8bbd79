/*
 * Wraps a JSON filters array as a list of Filter objects.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports {
    public class ReportFilter
    {
        [JsonProperty("filters")]
        public List<Filter>? Filters { get; set; }
    }
}
