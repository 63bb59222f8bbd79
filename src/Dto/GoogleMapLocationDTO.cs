/*
 * Shapes a titled map point for JSON, with Points holding the coordinates as doubles. For example,
 * Newtonsoft.Json writes it as {"position":{"lat":40.5,"lng":-73.9},"title":"Main"}.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class GoogleMapLocationDTO
    {
        [JsonProperty(propertyName: "position")]
        public Points Points { get; set; }
        [JsonProperty(propertyName: "title")]
        public string Title { get; set; }
    }

    public class Points
    {
        [JsonProperty(propertyName: "lat")]
        public double Latitude { get; set; }

        [JsonProperty(propertyName: "lng")]
        public double Longitude { get; set; }
    }
}
