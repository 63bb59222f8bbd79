/*
 * Entity for a survey: scheduling numbers, hierarchy and email template ids, localized SMS and QR
 * texts kept as serialized strings, and collections of related stores, incentives, items and
 * filters. Each localized list property converts to and from its backing string on every access.
 * Store id lookups go through StoresHash, a set built from Stores, cached, and dropped whenever
 * Stores is assigned. GetIncentiveForStore uses SurveyType, Stores and Incentives together to pick
 * the incentive for one store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Json;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class Survey
{
    [Column("SurveyID")]
    public int? SurveyId { get; set; }
    [Column("BrandID")]
    public Guid BrandId { get; set; }
    public string Name { get; set; }
    [Column("SurveyTypeID")]
    public int SurveyTypeId { get; set; }
    public SurveyType SurveyType { get; set; }
    public bool IsActive { get; set; }
    public short? Delay { get; set; }
    public short? ExpiresIn { get; set; }
    public short? NextInviteCompletedDays { get; set; }
    public short? NextInviteViewedDays { get; set; }
    public short? ReminderEmailDays { get; set; }
    public DateTime? StartDate { get; set; }
    [Column("TriggerHierarchyID")]
    public int? TriggerHierarchyId { get; set; }
    [Column("ExceptionHierarchyID")]
    public int? ExceptionHierarchyId { get; set; }
    public bool? SingleUsePromo { get; set; }
    public int? AutoApply { get; set; }
    [Column("IncentivesHierarchyID")]
    public int? IncentivesHierarchyId { get; set; }
    [Column("InviteEmailTemplateID")]
    public int? InviteEmailTemplateId { get; set; }
    [Column("ReminderEmailTemplateID")]
    public int? ReminderEmailTemplateId { get; set; }
    [Column("ResponseEmailTemplateID")]
    public int? ResponseEmailTemplateId { get; set; }
    public bool? MenuItemBased { get; set; }
    public bool? IsLateDelivery { get; set; }
    public bool IsDeleted { get; set; }
    public string Body { get; set; }
    /// <summary>
    /// This field is excluded from database mapping, and nothing in this class fills it from Body
    /// or writes it back. When Newtonsoft.Json serializes the survey, the attribute routes the
    /// field's JSON through SurveyBodyDTOJsonConvertor.
    /// </summary>
    [JsonConverter(typeof(SurveyBodyDTOJsonConvertor))]
    [NotMapped]
    public SurveyBodyDTO BodyObj;
    public string SMSInvite { get; set; }
    public string SMSReminder { get; set; }
    public string SMSResponse { get; set; }
    public string QRReceipt { get; set; }
    /// <summary>
    /// The getter parses the stored SMSInvite text on every read. Assigning the list stores it
    /// in SMSInvite as JSON text.
    /// </summary>
    [NotMapped]
    public List<LocalizedText> SMSInvites
    {
        get => LocalizationHelper.GetLocalizedTexts(SMSInvite);
        set => SMSInvite = LocalizationHelper.SetLocalizedTexts(value);
    }
    
    /// <summary>
    /// Works the same way as SMSInvites, with SMSReminder as the backing string. Editing the
    /// returned list in place leaves SMSReminder unchanged, and only assigning a list writes it
    /// back.
    /// </summary>
    [NotMapped]
    public List<LocalizedText> SMSReminders
    {
        get => LocalizationHelper.GetLocalizedTexts(SMSReminder);
        set => SMSReminder = LocalizationHelper.SetLocalizedTexts(value);
    }
    
    [NotMapped]
    public List<LocalizedText> SMSResponses
    {
        get => LocalizationHelper.GetLocalizedTexts(SMSResponse);
        set => SMSResponse = LocalizationHelper.SetLocalizedTexts(value);
    }
    
    [NotMapped]
    public List<LocalizedText> QRReceipts
    {
        get => LocalizationHelper.GetLocalizedTexts(QRReceipt);
        set => QRReceipt = LocalizationHelper.SetLocalizedTexts(value);
    }
    
    /// <summary>
    /// Takes the calendar date of StartDate, drops its time, and adds ExpiresIn hours. For example,
    /// a start at 15:20 with ExpiresIn 48 ends at midnight two days later. The result is null when
    /// either ExpiresIn or StartDate is null, and it is recomputed on each read.
    /// </summary>
    public DateTime? EndDate => ExpiresIn.HasValue ? StartDate?.Date.AddHours(Convert.ToDouble(ExpiresIn)) : null;
    
    /// <summary>
    /// Returns the first incentive flagged IsDefault in the order of Incentives, or null if none is
    /// flagged; when several are flagged, the earliest one wins.
    /// </summary>
    public SurveyIncentive GetDefaultIncentive()
    {
        return Incentives.FirstOrDefault(x => x.IsDefault);
    }

    /// <summary>
    /// For a survey whose type id is 1 and that lists the store in Stores, returns null at once.
    /// Otherwise it scans Incentives in order and returns the first whose StoreIds contains the
    /// store, or null. Example: with A covering stores 3 and 5 and B covering 5, store 5 gets A and
    /// store 7 gets null. SurveyType must be set, because its id is read first.
    /// </summary>
    public SurveyIncentive GetIncentiveForStore(int storeId)
    {
        SurveyIncentive res = null; 
        if (SurveyType.SurveyTypeId == 1)
        {
            if (Stores.Any(x => x.StoreId == storeId))
                return res;
        }
        foreach (var incentive in Incentives)
        {
            if (incentive.StoreIds.Any(x => x == storeId))
            {
                res = incentive;
                break;
            }
        }
        return res;
    }

    /// <summary>
    /// Backing list for Stores. It starts empty, so Stores and StoresHash work before any
    /// assignment.
    /// </summary>
    private List<SurveyStore> _stores = new List<SurveyStore>();
    public IEnumerable<SurveyStore> Stores
    {
        get => _stores;
        set
        {
            // Drops the cached id set first, so the next StoresHash read rebuilds it from the new
            // stores instead of returning the old ids.
            _storesHash = null;
            // ToList copies the incoming sequence into a new list. Later changes to the caller's
            // collection are not seen here, and a deferred query runs only once, at assignment.
            _stores = value.ToList();
        }
    }
    public Brand Brand { get; set; }

    /// <summary>
    /// These collections start as empty lists, so a new survey can be enumerated without null
    /// checks. GetIncentiveForStore and GetDefaultIncentive need Incentives to be non-null.
    /// </summary>
    public IEnumerable<SurveySurveyDeliveryMethod> SurveyDeliveryMethods { get; set; } = new List<SurveySurveyDeliveryMethod>();
    public IEnumerable<SurveySurveyCustomerType> SurveyCustomerTypes { get; set; } = new List<SurveySurveyCustomerType>();
    public IEnumerable<SurveySurveyOrderSource> SurveyOrderSources { get; set; } = new List<SurveySurveyOrderSource>();
    public IEnumerable<SurveyItem> Items { get; set; } = new List<SurveyItem>();
    public IEnumerable<SurveyServingMethod> ServingMethods { get; set; } = new List<SurveyServingMethod>();
    public IEnumerable<SurveyOrderType> OrderTypes { get; set; } = new List<SurveyOrderType>();
    public IEnumerable<SurveyIncentive> Incentives { get; set; } = new List<SurveyIncentive>();
    /// <summary>
    /// Cache behind StoresHash; null means the set has not been built since the last assignment of
    /// Stores.
    /// </summary>
    private HashSet<int> _storesHash { get; set; }
    public HashSet<int> StoresHash
    {
        get
        {
            if (_storesHash != null)
                return _storesHash;
            // With no stores, a fresh empty set is returned and not cached, so the cache stays
            // null until there is at least one store.
            if (!Stores.Any())
                return new HashSet<int>();
            // Builds the set of store ids once and keeps it until Stores is reassigned; duplicate
            // store ids collapse into a single entry.
            _storesHash = Stores.Select(x => x.StoreId).ToHashSet();
            return _storesHash;
        }
    }
}
