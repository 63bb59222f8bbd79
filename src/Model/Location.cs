/*
 * Holds latitude and longitude read from the JSON keys "lat" and "lng".
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model;

public class Location
{
    [JsonProperty("lat")] public double Lat { get; set; }

    [JsonProperty("lng")] public double Lng { get; set; }
}
