/*
 * Carries one map point as latitude and longitude plus an order id, order number and weekday.
 * Newtonsoft.Json reads and writes each value under the short key in its JsonProperty attribute,
 * such as lat or oid.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports;

public class AreaDisperssionMap
{
    [JsonProperty(propertyName: "lat")] public double Latitude { get; set; }

    [JsonProperty(propertyName: "lng")] public double Longitude { get; set; }

    [JsonProperty(propertyName: "oid")] public int OrderId { get; set; }

    [JsonProperty(propertyName: "ono")] public int OrderNo { get; set; }

    [JsonProperty(propertyName: "wdy")] public int WeekDay { get; set; }

    [JsonIgnore] private string _title = "Store";
}
