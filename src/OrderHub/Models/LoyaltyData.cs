/*
 * Loyalty balance sent in JSON under short keys. The nullable counters start at 0, so an omitted
 * key reads as 0, while an explicit JSON null still sets null. PointsToNextMembership cannot be
 * null. The two dates and PointRate have no default and stay null when absent.
 */
using Newtonsoft.Json;
using System;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class LoyaltyData
    {
        [JsonProperty("CPTS")]
        public int? CurrentPoints { get; set; } = 0;

        [JsonProperty("RPTS")]
        public int? RedeemedPoints { get; set; } = 0;

        [JsonProperty("EPTS")]
        public int? EarnedPoints { get; set; } = 0;

        [JsonProperty("NPR")]
        public int? PointsToNextReward { get; set; } = 0;

        [JsonProperty("NMT")]
        public int PointsToNextMembership { get; set; } = 0;

        [JsonProperty("EXPTS")]
        public int? ExpiredPoints { get; set; } = 0;

        [JsonProperty("PUDT")]
        public DateTime? PointsLastUpdatedDate { get; set; }

        [JsonProperty("TR")]
        public int? Tier { get; set; } = 0;

        [JsonProperty("LJDT")]
        public DateTime? LoyaltyJoinedDate { get; set; }

        [JsonProperty("PRT")]
        public decimal? PointRate { get; set; }
    }
}
