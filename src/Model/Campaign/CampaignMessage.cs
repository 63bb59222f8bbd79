/*
 * Entity models for campaign messaging: message status rows in two shapes, runs with their totals,
 * and run engagement kept overall, per store and per time bucket, plus one JSON snapshot per run.
 * CampaignRun is the hub. Its counter properties read through its Engagement navigation, and the
 * store and time breakdowns hang off it as collections keyed partly by CampaignRunId. Key
 * attributes fix row identity, and the composite keys come from Entity Framework Core's PrimaryKey
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Model.Campaign
{
    public class CampaignMessage
    {
        /// <summary>
        /// An Int64 key, so message ids can grow past the int range that CampaignId and
        /// CampaignRunId use.
        /// </summary>
        [Key]
        public Int64 CampaignMessageId { get; set; }

        public int CampaignId { get; set; }
        public byte DeliveryMethodId { get; set; }
        public DateTime StatusTime { get; set; }
        public int ProfileId { get; set; }
        public Guid MessageId { get; set; }
        public CampaignMessageStatus StatusId { get; set; }
        public int CampaignRunId { get; set; }
        public string SMSMessageId { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        public DateTime? RedeemedOn { get; set; }
        public Decimal? RedeemedOrderAmount { get; set; }
    }

    /// <summary>
    /// Holds every CampaignMessage column plus IsNewCodeFormat and a CampaignRun navigation.
    /// Nothing here keeps the two classes in step, so a column added to one has to be added to the
    /// other by hand.
    /// </summary>
    public class CampaignMessageCurrent
    {
        [Key]
        public Int64 CampaignMessageId { get; set; }

        public int CampaignId { get; set; }
        public byte DeliveryMethodId { get; set; }
        public DateTime StatusTime { get; set; }
        public int ProfileId { get; set; }
        public Guid MessageId { get; set; }
        public CampaignMessageStatus StatusId { get; set; }
        public int CampaignRunId { get; set; }
        public string SMSMessageId { get; set; }
        public DateTime? RedeemedOn { get; set; }
        public Decimal? RedeemedOrderAmount { get; set; }
        /// <summary>
        /// Nullable bool, so null is a third state apart from false, and readers must handle it.
        /// </summary>
        public bool? IsNewCodeFormat { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        public CampaignRun CampaignRun { get; set; }
    }

    public class CampaignRun
    {
        [Key]
        public int CampaignRunId { get; set; }

        public int CampaignId { get; set; }
        public byte DeliveryMethodId { get; set; }
        public string TimeZone { get; set; }
        public DateTime Started { get; set; }
        public DateTime? Finished { get; set; }
        /// <summary>
        /// Starts at 0 but stays nullable, so a setter or a loaded row can still put null here.
        /// DeliveryFailedCount works the same way.
        /// </summary>
        public int? SentCount { get; set; } = 0;
        /// <summary>
        /// Computed, with no setter. If Engagement is null, for example when it was not loaded, or
        /// its DeliveredCount is null, the result is 0; otherwise it is the stored value, so 12
        /// gives 12. Every other counter through ExpandedCount follows this pattern and never
        /// returns null despite its int? type.
        /// </summary>
        public int? DeliveredCount => Engagement?.DeliveredCount ?? 0;
        public int? ViewedCount => Engagement?.ViewedCount ?? 0;
        public int? ClickedCount => Engagement?.ClickedCount ?? 0;
        public int? FailedCount => Engagement?.FailedCount ?? 0;
        /// <summary>
        /// Unlike FailedCount, this is stored on the run itself and not read through Engagement.
        /// </summary>
        public int? DeliveryFailedCount { get; set; } = 0;
        public int? BouncedCount => Engagement?.BouncedCount ?? 0;
        public int? SuppressedCount => Engagement?.SuppressedCount ?? 0;
        public int? QuarantinedCount => Engagement?.QuarantinedCount ?? 0;
        public int? FilteredSpamCount => Engagement?.FilteredSpamCount ?? 0;
        public int? ExpandedCount => Engagement?.ExpandedCount ?? 0;
        public int ScheduleVer { get; set; }
        public DateTime StartedLocalTime { get; set; }
        public DateTime ScheduledLocalTime { get; set; }
        public int CustomersCount { get; set; }
        public int TotalCustomersCount { get; set; }
        public int StoresCount { get; set; }
        public int TotalStoresCount { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }

        /// <summary>
        /// NotMapped leaves this out of the database mapping, so it only holds a value in memory.
        /// CampaignRunSnapshot.RunDataJson is the mapped JSON column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string RunDetailsJson { get; set; }

        public int? PurchaseCount { get; set; }
        public decimal? PurchaseAmount { get; set; }
        public int? CouponRedemptionCount { get; set; }
        public decimal? CouponRedemptionAmount { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        /// <summary>
        /// The source for every computed counter above. If it is not loaded with the run, those
        /// counters all read 0.
        /// </summary>
        public CampaignRunEngagement Engagement { get; set; }
        public IEnumerable<CampaignRunEngagementStore> CampaignRunEngagementStores { get; set; }
        public IEnumerable<CampaignRunEngagementTime> CampaignRunEngagementTimes { get; set; }
        public IEnumerable<CampaignMessageCurrent> CampaignMessagesCurrent { get; set; }
    }

    public class CampaignRunEngagement
    {
        /// <summary>
        /// The key is the run's own id, so each run has at most one engagement row, matching the
        /// single Engagement navigation on CampaignRun.
        /// </summary>
        [Key]
        public int CampaignRunId { get; set; }

        /// <summary>
        /// These counts default to 0 but can be set to null, and CampaignRun reads a null here as
        /// 0.
        /// </summary>
        public int? DeliveredCount { get; set; } = 0;
        public int? ViewedCount { get; set; } = 0;
        public int? ClickedCount { get; set; } = 0;
        public int? FailedCount { get; set; } = 0;
        public int? BouncedCount { get; set; } = 0;
        public int? SuppressedCount { get; set; } = 0;
        public int? QuarantinedCount { get; set; } = 0;
        public int? FilteredSpamCount { get; set; } = 0;
        public int? ExpandedCount { get; set; } = 0;

        // Navigation properties
        public CampaignRun Run { get; set; }
    }

    /// <summary>
    /// Composite key of run and store, so each store has one row per run and a second row with the
    /// same pair is a duplicate key.
    /// </summary>
    [Microsoft.EntityFrameworkCore.PrimaryKey(nameof(CampaignRunId), nameof(StoreId))]
    public class CampaignRunEngagementStore
    {
        public int CampaignRunId { get; set; }
        public int StoreId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int Sent { get; set; }
        public int Delivered { get; set; }
        public int Clicked { get; set; }
        public int Viewed { get; set; }
        public int Failed { get; set; }
        public int Bounced { get; set; }
        public int Suppressed { get; set; }
        public int Quarantined { get; set; }
        public int FilteredSpam { get; set; }
        public int Expanded { get; set; }
        public int CouponRedemptions { get; set; }
        public decimal CouponRedemptionAmount { get; set; }

        public int Purchases { get; set; }
        public decimal PurchaseAmount { get; set; }
        public int Unsubscribes { get; set; }

        public DateTime? LastUpdatedOn { get; set; }

        // Navigation properties
        public CampaignRun Run { get; set; }

        public Lib_Common.Shared.Model.Store Store { get; set; }
    }

    /// <summary>
    /// Composite key of run and TimeBucket, so each bucket value has one row per run.
    /// </summary>
    [Microsoft.EntityFrameworkCore.PrimaryKey(nameof(CampaignRunId), nameof(TimeBucket))]
    public class CampaignRunEngagementTime
    {
        public int CampaignRunId { get; set; }
        public TimeBucketEnum TimeBucket { get; set; }
        public int Sent { get; set; }
        public int Delivered { get; set; }
        public int Clicked { get; set; }
        public int Viewed { get; set; }
        public int Failed { get; set; }
        public int Bounced { get; set; }
        public int Suppressed { get; set; }
        public int Quarantined { get; set; }
        public int FilteredSpam { get; set; }
        public int Expanded { get; set; }
        public int Unsubscribes { get; set; }

        public int Purchases { get; set; }
        public decimal PurchaseAmount { get; set; }

        public int CouponRedemptions { get; set; }
        public decimal CouponRedemptionAmount { get; set; }

        public DateTime? LastUpdatedOn { get; set; }

        // Navigation properties
        public CampaignRun Run { get; set; }
    }

    public class CampaignRunSnapshot
    {
        /// <summary>
        /// Keyed by run id, so each run has at most one snapshot.
        /// </summary>
        [Key]
        public int CampaignRunId { get; set; }

        public string RunDataJson { get; set; }
    }
}
