/*
 * JSON data for a coupon: its numeric id, name and description.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class Coupon
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
