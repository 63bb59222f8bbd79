/*
 * Links a donation to a store, with required and active flags, an optional activation date, an
 * optional store hierarchy id and a deleted flag.
 */
using System;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class DonationStore
    {
        public int DonationStoreId { get; set; }

        public int DonationId { get; set; }

        public int StoreId { get; set; }

        public bool IsRequired { get; set; }

        public bool IsActive { get; set; }

        public DateTime? ActivationDate { get; set; }

        public int? StoreHierarchyId { get; set; }

        public Donation Donation { get; set; }

        public bool IsDeleted { get; set; }

    }
}
