/*
 * Coordinates and store for a delivery lookup. CultureCode stays "en-US" when the JSON omits it,
 * but an explicit null overwrites it.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class DeliverInfo
    {
        [JsonProperty("storeId")]
        public string StoreId { get; set; }

        [JsonProperty("lat")]
        public double Lat { get; set; }

        [JsonProperty("lng")]
        public double Lng { get; set; }

        [JsonProperty("cultureCode")]
        public string CultureCode { get; set; } = "en-US";
    }
}
