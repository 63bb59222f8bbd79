/*
 * Models report filters for Newtonsoft.Json under lowercase keys such as "filters", "name", "key",
 * "type", "def", "defname" and "procedure_name". Null values are left out when an instance is
 * written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class ReportFilterDTO
    {
        [JsonProperty("filters", NullValueHandling = NullValueHandling.Ignore)]
        public List<Filter> Filters { get; set; }
    }

    /// <summary>
    /// One filter holds a display name, a key, a type string, an int default, the default's name
    /// and a procedure name.
    /// </summary>
    public class Filter
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("key", NullValueHandling = NullValueHandling.Ignore)]
        public string Key { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("def", NullValueHandling = NullValueHandling.Ignore)]
        public int Def { get; set; }

        [JsonProperty("defname", NullValueHandling = NullValueHandling.Ignore)]
        public string Defname { get; set; }

        [JsonProperty("procedure_name", NullValueHandling = NullValueHandling.Ignore)]
        public string ProcedureName { get; set; }
    }


    /// <summary>
    /// A value and text pair, written as "value" and "text".
    /// </summary>
    public class DefaultVal
    {
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public int Value { get; set; }

        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }
    } 
}
