/*
 * One day's delivery window. The day and times are kept as raw strings, with no parsing or format
 * check.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class DeliveryHour
    {
        [JsonProperty("day")]
        public string Day { get; set; }

        [JsonProperty("startTime")]
        public string StartTime { get; set; }

        [JsonProperty("endTime")]
        public string EndTime { get; set; }
    }
}
