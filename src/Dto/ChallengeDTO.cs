/*
 * Holds one challenge: its ids, start and end dates, optional online and in-store points, update
 * audit fields, a deleted flag and localized names.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class ChallengeDTO
    {
        public int Id { get; set; }

        public int StoreChallengeGroupId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Starts as an empty string, whereas Names has no initializer and stays null until set.
        /// </summary>
        public string LocalizedName { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, so a missing points value stays distinct from 0.
        /// </summary>
        public decimal? OnlinePoints { get; set; }

        public decimal? InStorePoints { get; set; }

        public int UpdatedById { get; set; }

        public DateTime UpdatedTime { get; set; }

        public bool IsDeleted { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }

    }

}
