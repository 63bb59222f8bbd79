/*
 * Maps the geocoding JSON fields "location" and "location_type" onto typed properties.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model;

public class GeoCoddingGeometry
{
    [JsonProperty("location")] public Location Location { get; set; }

    [JsonProperty("location_type")] public string LocationType { get; set; }
}
