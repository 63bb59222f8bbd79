/*
 * Describes a points challenge within a store challenge group that runs from StartDate to EndDate,
 * with optional online and in-store point values. Rows are flagged deleted through IsDeleted.
 */
using System;

namespace Lib_Common.Shared.Model
{
    public class Challenge
    {
        public int ChallengeId { get; set; }

        /// <summary>
        /// Starts as an empty string, so a new instance never holds null here.
        /// </summary>
        public string Names { get; set; } = String.Empty;

        public int StoreChallengeGroupId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public decimal? OnlinePoints { get; set; }

        public decimal? InStorePoints { get; set; }

        public int UpdatedById { get; set; }

        public DateTime UpdatedTime { get; set; }

        public bool IsDeleted { get; set; }

    }
}
