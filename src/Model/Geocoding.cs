/*
 * Defines the JSON shape of a geocoding response: a status string and a list of results, each with
 * a formatted address, a geometry, a place id and type strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class GeoCoddingResult
    {
        /// <summary>
        /// The JsonProperty names apply to Newtonsoft and map lowercase snake_case keys such as
        /// formatted_address and place_id onto the properties.
        /// </summary>
        [JsonProperty("results")]
        public List<Result> Results { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }

    public class Result
    {
        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }

        [JsonProperty("geometry")]
        public GeoCoddingGeometry Geometry { get; set; }

        [JsonProperty("place_id")]
        public string PlaceId { get; set; }

        [JsonProperty("types")]
        public List<string> Types { get; set; }

    }
}
