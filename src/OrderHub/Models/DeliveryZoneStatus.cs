/*
 * Delivery zone result with decimal amounts. A null DeliveryHour list is left out of the
 * serialized JSON, which names it "deliveryHours".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class DeliveryZoneStatus
    {
        public Status Status { get; set; }

        [JsonProperty("deliveryHours",NullValueHandling = NullValueHandling.Ignore)]
        public List<DeliveryHour> DeliveryHour { get; set; }
        public decimal DeliveryCharge { get; set; }
        public decimal MinDeliveryAmount { get; set; }
        public string ZoneComment { get; set; }
    }
}
