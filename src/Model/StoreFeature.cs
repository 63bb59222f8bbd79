/*
 * Links a store to a feature and its monthly cost. Purchased and ForceChainWide are NotMapped, so
 * they are not stored in the database, and JsonIgnore leaves StoreId out of JSON output.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model;

public class StoreFeature
{
    public int? StoreFeatureId { get; set; }
    public int FeatureId { get; set; }
    [JsonIgnore]
    public int StoreId { get; set; }
    public decimal MonthlyCost { get; set; }
    public Feature Feature { get; set; }
    [NotMapped]
    public bool Purchased { get; set; }
    [NotMapped]
    public bool ForceChainWide { get; set; }
}
