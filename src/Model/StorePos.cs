/*
 * Extends StoreBase with a store's full POS record. That record holds brand, status, ownership,
 * URLs, location, billing values and one ID for each sharing group area. It also carries the
 * store's order types, payment types, hours, delivery zones, email server settings and raw
 * settings. The Settings property builds its ID-to-value dictionary from StoreSettings on first
 * read and keeps it. GetSettingById reads through that dictionary. The BUSDate overloads shift a
 * time back by BUSDayStartMinute before taking the date, so hours before that cutoff count toward
 * the previous business day. BUSDate() uses StoreBase.Now, which needs TimeZone to name a system
 * time zone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Lib_Common.Shared.Model.Coupon;
using Lib_Common.Shared.Model.StoreData;

namespace Lib_Common.Shared.Model;

public class StorePos : StoreBase
{
    /// <summary>
    /// These setting IDs are keys for GetSettingById and Settings, and each one is looked up in the
    /// store's StoreSettings rows.
    /// </summary>
    public static readonly int SMS_ACCOUNT_ID_SETT_ID = 148;
    public static readonly int SMS_AUTH_TOKEN_SETT_ID = 149;
    public static readonly int SMS_PHONE_SETT_ID = 150;
    public static readonly int SMS_SERVICE_PROVIDER_SETT_ID = 248;
    /// <summary>
    /// Cache for Settings, which stays null until the first read and is never reset, so
    /// StoreSettings changes made after that read do not show up in Settings.
    /// </summary>
    private Dictionary<int, string> _settings;

    [Column("StoreID")]
    public int StoreId { get; set; }

    [Column("BrandID")]
    public Guid? BrandId { get; set; }
    [Column("StatusID")]
    public StoreStatus StatusId { get; set; }
    [Column("FranchiserID")]
    public int FranchiserId { get; set; }
    [Column("CorporateID")]
    public int CorporateId { get; set; }
    [Column("CorporateGroupID")]
    public int CorporateGroupId { get; set; }
    [Column("CountyID")]
    public short CountyId { get; set; }
    [Column("WebSiteURL")]
    public string WebSiteUrl { get; set; }
    public byte StationCount { get; set; }
    [Column("LogoURL")]
    public string LogoURL { get; set; }
    [Column("TimeZoneID")]
    public short TimeZoneId { get; set; }
    public short UTCOffsetInMinutes { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    [Column("UpdatedByID")]
    public int UpdatedById { get; set; }
    public DateTime UpdatedTime { get; set; }
    public decimal MonthlyFixedCharge { get; set; }
    [Column("MonthlyOnlineChargeFormulaID")]
    public short MonthlyOnlineChargeFormulaId { get; set; }
    [Column("CSSFolderPath")]
    public string CssFolderPath { get; set; }
    [Column("Eat24ID")]
    public int Eat24Id { get; set; }
    public DateTime? RouteActivationDate { get; set; }
    public bool RouteActivated { get; set; }
    public int? RouteActivatedBy { get; set; }
    [Column("OnlineOrderingURL")]
    public string OnlineOrderingUrl { get; set; }
    public bool IsCallCenter { get; set; }
    [Column("PosURL")]
    public string PosUrl { get; set; }
    public string ImageFolder { get; set; }
    public bool L2TP { get; set; }
    public int IssueCounter { get; set; }
    [Column("ContentFolderURL")]
    public string ContentFolderUrl { get; set; }
    [Column("PosURLSecondary")]
    public string PosUrlSecondary { get; set; }
    [Column("GroupID")]
    public int GroupId { get; set; }
    public bool HiddenOnline { get; set; }
    [Column("StoreCommentVoidReasonGroupID")]
    public int StoreCommentVoidReasonGroupId { get; set; }
    [Column("StoreCustomerGroupID")]
    public int StoreCustomerGroupId { get; set; }
    [Column("StoreCustomerCreditGroupID")]
    public int StoreCustomerCreditGroupId { get; set; }
    [Column("StoreCultureGroupID")]
    public int StoreCultureGroupId { get; set; }
    [Column("StoreEmailGroupID")]
    public int StoreEmailGroupId { get; set; }
    [Column("StoreEmployeeGroupID")]
    public int StoreEmployeeGroupId { get; set; }
    [Column("StoreFundraiserGroupID")]
    public int StoreFundraiserGroupId { get; set; }
    [Column("StoreGiftCardGroupID")]
    public int StoreGiftCardGroupId { get; set; }
    [Column("StoreAccountGroupID")]
    public int StoreAccountGroupId { get; set; }
    [Column("StoreKitchenTagGroupID")]
    public int StoreKitchenTagGroupId { get; set; }
    [Column("StoreLoyaltyGroupID")]
    public int StoreLoyaltyGroupId { get; set; }
    [Column("StoreMenuGroupID")]
    public int StoreMenuGroupId { get; set; }
    [Column("StorePermissionGroupID")]
    public int StorePermissionGroupId { get; set; }
    [Column("StorePaidoutGroupID")]
    public int StorePaidoutGroupId { get; set; }
    [Column("StorePositionGroupID")]
    public int StorePositionGroupId { get; set; }
    [Column("StorePositionCategoryGroupID")]
    public int StorePositionCategoryGroupId { get; set; }
    [Column("StoreServiceChargeGroupID")]
    public int StoreServiceChargeGroupId { get; set; }
    [Column("StoreTaxGroupID")]
    public int StoreTaxGroupId { get; set; }
    [Column("StoreUpSaleGroupID")]
    public int StoreUpSaleGroupId { get; set; }
    [Column("StoreMenuLayoutGroupID")]
    public int StoreMenuLayoutGroupId { get; set; }
    [Column("StoreOrderNotificationsGroupID")]
    public int StoreOrderNotificationsGroupId { get; set; }
    [Column("StoreMenuPriceGroupID")]
    public int StoreMenuPriceGroupId { get; set; }
    [Column("StoreRoyaltyCardGroupID")]
    public int StoreRoyaltyCardGroupId { get; set; }
    /// <summary>
    /// The column name is spelled differently from the property, and only this attribute links
    /// them, so renaming either side alone breaks the mapping.
    /// </summary>
    [Column("StoreOrderFllowGroupID")]
    public int StoreOrderFlowGroupId { get; set; }
    [Column("StoreLaborForecastGroupID")]
    public int StoreLaborForecastGroupId { get; set; }
    [Column("StoreJobGroupID")]
    public int StoreJobGroupId { get; set; }
    [Column("StoreChallengeGroupId")]
    public int StoreChallengeGroupId { get; set; }

    /// <summary>
    /// The defaults from here down are set on each new instance; LastRequestTime takes the UTC time
    /// at which the object is built.
    /// </summary>
    public string Address2 { get; set; } = string.Empty;
    [Column("StoreTypeID")]
    public int StoreTypeId { get; set; } = 1;
    public string Fax { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public string ServiceChargePayType { get; set; } = "ACH";
    public string ServiceChargeAccount { get; set; } = string.Empty;
    public string CultureCode { get; set; } = "en-US";
    public short WeekStartDay { get; set; } = 1;
    /// <summary>
    /// The default of 240 minutes makes a business day begin four hours after midnight for the
    /// BUSDate methods.
    /// </summary>
    public short BUSDayStartMinute { get; set; } = 240;
    public bool HasMakeLineMonitor { get; set; } = true;
    public bool HasCutWrapMonitor { get; set; } = true;
    [Column("ThemeID")]
    public int ThemeId { get; set; } = 20;
    public DateTime LastRequestTime { get; set; } = DateTime.UtcNow;
    public decimal RouteFee { get; set; } = 10;
    public string Color { get; set; } = string.Empty;
    [Column("StoreIP")]
    public string StoreIp { get; set; } = string.Empty; // IP that the store had when the service booting.

    /// <summary>
    /// Currently only used to transfer the payment types on rest calls
    /// </summary>
    [NotMapped]
    public string PaymentTypes { get; set; }

    #region Collections

    /// <summary>
    /// For tap this is a transformation of CBS order type lookup table
    /// Key: LookupStoreId
    /// Value: Order type NameId with format cbs$$L{LookupStoreId}.{OrderTypeId}$$
    /// </summary>
    [NotMapped]
    public Dictionary<int, string> OrderTypes { get; set; } = new();
    /// <summary>
    /// These navigation collections have no initializer and stay null unless set or loaded;
    /// StoreSettings below is the only collection here that starts as an empty list.
    /// </summary>
    public IEnumerable<StoreOrderType> StoreOrderTypes { get; set; }
    public IEnumerable<StorePaymentType> StorePaymentTypes { get; set; }
    public IEnumerable<StoreHours> StoreHours { get; set; }
    public IEnumerable<DeliveryZone> DeliveryZones { get; set; }
    /// <summary>
    /// All settings of the store
    /// </summary>
    public IEnumerable<StoreSetting> StoreSettings { get; set; } = new List<StoreSetting>();
    public StoreEmailServerSettings StoreEmailServerSettings { get; set; }
    #endregion

    /// <summary>
    /// Store Settings in a Dictionary
    /// </summary>
    public Dictionary<int, string> Settings
    {
        get
        {
            // Built once through ??=, and ToDictionary throws if two settings share a SettingId. A
            // null StoreSettings makes Select throw, so the empty list default is what lets a new
            // instance read Settings.
            _settings ??= StoreSettings.Select(x => new KeyValuePair<int, string>(x.SettingId, x.Value)).ToDictionary(x => x.Key, x => x.Value);
            return _settings;
        }
    }

    public string GetSettingById(int settingId)
    {
        // TryGetValue leaves value as null when the ID is missing, so an absent setting returns
        // null rather than throwing.
        Settings.TryGetValue(settingId, out var value);
        return value;
    }

    /// <summary>
    /// With BUSDayStartMinute at 240, 02:30 on a Tuesday moves back to 22:30 Monday and gives
    /// Monday, while 05:00 Tuesday moves to 01:00 and stays Tuesday.
    /// </summary>
    public DateTime BUSDate(DateTime dt)
    {
        // The minutes are negated because AddMinutes moves forward on positive values, and .Date
        // then drops the time of day.
        return dt.AddMinutes(-1 * BUSDayStartMinute).Date;
    }

    /// <summary>
    /// returns busdate for now
    /// </summary>
    public DateTime BUSDate()
    {
        // Now converts the current UTC time into the store's TimeZone, which throws if TimeZone is
        // not a known system time zone ID.
        var dt = Now();
        dt = dt.AddMinutes(-1 * BUSDayStartMinute);
        return dt.Date;
    }
}
