/*
 * Deserialization target for a geocoding response. Input echoes the parsed query, and Results
 * lists candidate matches. Each match has address parts, a formatted address, a lat/lng Location,
 * an accuracy score and type, and a source. The JsonProperty names map the response's snake_case
 * and lowercase keys onto these properties, and AddressComponents is shared by Input and Result.
 * Nothing here orders, filters or picks among the results, so callers choose one themselves and
 * must allow for an empty or null list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class GeoCodeResult
    {
        [JsonProperty("input")]
        public Input Input { get; set; }

        [JsonProperty("results")]
        public List<Result> Results { get; set; }
    }

    public class AddressComponents
    {
        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("predirectional")]
        public string Predirectional { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("suffix")]
        public string Suffix { get; set; }

        [JsonProperty("formatted_street")]
        public string FormattedStreet { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("county")]
        public string County { get; set; }
    }

    public class Input
    {
        [JsonProperty("address_components")]
        public AddressComponents AddressComponents { get; set; }

        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }
    }

    public class Location
    {
        /// <summary>
        /// Both coordinates are non-nullable doubles, so a missing lat or lng key reads as 0 rather
        /// than null.
        /// </summary>
        [JsonProperty("lat")]
        public double Lat { get; set; }

        [JsonProperty("lng")]
        public double Lng { get; set; }
    }

    public class Result
    {
        [JsonProperty("address_components")]
        public AddressComponents AddressComponents { get; set; }

        [JsonProperty("formatted_address")]
        public string FormattedAddress { get; set; }

        [JsonProperty("location")]
        public Location Location { get; set; }

        [JsonProperty("accuracy")]
        public double Accuracy { get; set; }

        [JsonProperty("accuracy_type")]
        public string AccuracyType { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }
    }
}
