/*
 * Order type and subtype pair with a charge tax ID and rate, serialized under the short keys OT,
 * OST and TaxID.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderTypeSubType
    {
        [JsonProperty("OT")]
        public int OrderTypeId { get; set; }
        [JsonProperty("OST")]
        public int SubTypeId { get; set; }
        [JsonProperty("TaxID")]
        public int OrderTypeChargeTaxId { get; set; }
        public decimal Rate { get; set; }
    }
}
