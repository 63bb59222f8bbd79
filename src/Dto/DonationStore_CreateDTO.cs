/*
 * Holds a request to link a donation to stores: store keys, required and active flags, an optional
 * activation date with its time zone id, and string sets grouped under int keys.
 */
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class DonationStore_CreateDTO
    {
        public int DonationId { get; set; }
        public List<string> StoreKeys { get; set; }
        public bool IsRequired { get; set; }
        public bool IsActive { get; set; }

        public DateTime? ActivationDate { get; set; }
        /// <summary>
        /// Defaults to an empty string, so the value is not null when no time zone is given.
        /// </summary>
        public string TimeZoneId { get; set; } = string.Empty;
        public Dictionary<int, HashSet<string>> StoreDictionary { get; set; }
    }
}
