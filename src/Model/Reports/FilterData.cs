/*
 * Describes a filter as a key plus its options, each an id and a text, read from JSON under the
 * keys key, FLIST, FID and FTXT. SelectedFilter has no JsonProperty, so it keeps its own name in
 * JSON.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Reports;

public class FilterData
{
    [JsonProperty(propertyName: "key")] public string Key { get; set; }

    [JsonProperty(propertyName: "FLIST")] public List<FilterDataList> FilterDataList { get; set; }

    public FilterDataList SelectedFilter { get; set; }
}

public class FilterDataList
{
    [JsonProperty(propertyName: "FID")] public int Id { get; set; }

    [JsonProperty(propertyName: "FTXT")] public string Text { get; set; }
}
