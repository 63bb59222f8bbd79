using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports
{
    /// <summary>
    /// Report run parameters; fields marked Ignore are written only when they are not null.
    /// </summary>
    public class ReportRequest
    {
        [JsonProperty("storeKeys", NullValueHandling = NullValueHandling.Ignore)]
        public List<string>? StoreKeys { get; set; }

        /// <summary>
        /// ReportId, PeriodState, PeriodNum and IsPos are value types, so they are always
        /// serialized, with 0 or false when unset.
        /// </summary>
        [JsonProperty("reportId",NullValueHandling = NullValueHandling.Ignore)]
        public int ReportId { get; set; }

        [JsonProperty("storeIds",NullValueHandling = NullValueHandling.Ignore)]//(int[])
        public List<int>? StoreIds { get; set; }

        [JsonProperty("startDate1",NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? StartDate1 { get; set; }

        [JsonProperty("endDate1",NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? EndDate1 { get; set; }

        [JsonProperty("startDate2",NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? StartDate2 { get; set; }

        [JsonProperty("endDate2",NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? EndDate2 { get; set; }

        /// <summary>
        /// The JSON name is "orderTypeID" but the value is kept as a string, so a numeric id must
        /// be parsed by the consumer.
        /// </summary>
        [JsonProperty("orderTypeID",NullValueHandling = NullValueHandling.Ignore)]//(number)
        public string? OrderTypeId { get; set; }

        [JsonProperty("filter", NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? Filter { get; set; }

        [JsonProperty("cultureCode",NullValueHandling = NullValueHandling.Ignore)]//(string)
        public string? CultureCode { get; set; }

        /// <summary>
        /// The property name differs from its JSON key: it is read from and written to
        /// "filterType".
        /// </summary>
        [JsonProperty("filterType",NullValueHandling = NullValueHandling.Ignore)]//(number)
        public int PeriodState { get; set; } // Pass numbers in 0 for none, 1 for recent (period #), 2 for Date Ranges, or 3 for specific Period Numbers (Reqiured to pass data for the periodNum parameter using the recent periodState selection)

        /// <summary>
        /// Defaults to 0 when omitted, which is the same value as "latest closeout".
        /// </summary>
        [JsonProperty("periodNum",NullValueHandling = NullValueHandling.Ignore)]//(number)
        public int PeriodNum { get; set; } // For previously closeout period number, pass 0 to get period number for latest closeout, pass 1 for next latest and so on. For specific closeout number, pass in positive number for the period number. (Only required if you are passing in 1 for Previous Period for the periodState number.)

        [JsonProperty("isPos",NullValueHandling = NullValueHandling.Ignore)]//(bool)
        public bool IsPos { get; set; }

        /// <summary>
        /// Left untyped, so it deserializes to whatever shape the JSON holds, such as a JObject.
        /// </summary>
        [JsonProperty("customParams",NullValueHandling = NullValueHandling.Ignore)]
        public object? CustomParams { get; set; }

    }
}
