/*
 * Records a profile's unsubscribe, with a reason id, the campaign run it came from and an optional
 * date.
 */
using Newtonsoft.Json;
using System;

namespace Lib_Common.Shared.Model
{
    public class CustomerProfileUnsubscribe
    {
        /// <summary>
        /// JsonProperty keeps the ID casing in Newtonsoft JSON for the three id fields.
        /// </summary>
        [JsonProperty("ProfileID")]
        public int ProfileId { get; set; }

        [JsonProperty("ReasonID")]
        public int ReasonId { get; set; }

        [JsonProperty("CampaignRunID")]
        public int CampaignRunId { get; set; }

        public CustomerProfile CustomerProfile { get; set; }

        public DateTime? UnsubsDate { get; set; }

    }
}
