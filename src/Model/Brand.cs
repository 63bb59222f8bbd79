/*
 * Brand configuration entity whose settings are held as JSON strings. Sharing parses
 * SharingSettings on every read and falls back to fixed defaults when the string is empty.
 * BrandEmailSettings parses Emails once and caches the list, and the Emails setter drops that
 * cache so the next read parses again. CacheLabel and CacheDelay are static values exposed through
 * ICacheLabel, and GetPosSysUserId maps a brand ID to a fixed integer.
 */
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Campaign;
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.StoreHierarchy;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class Brand : ICacheLabel
    {
        public System.Guid BrandId { get; set; }
        public string Name { get; set; }
        public string WebSiteUrl { get; set; }
        public string OnlineOrderingUrl { get; set; }
        public string ContentFolderUrl { get; set; }
        public short PrimaryDatabaseId { get; set; }
        public short SecondaryDatabaseId { get; set; }
        public short TertiaryDatabaseId { get; set; }
        public string PosUrlPrimary { get; set; }
        public string PosUrlSecondary { get; set; }
        public int? StoreId { get; set; }
        public bool Active { get; set; }
        public string UpdatedById { get; set; }
        public DateTime UpdatedTime { get; set; }
        public int? GrubHubId { get; set; }
        public bool? UseUnlayerCustomLib { get; set; }
        public IEnumerable<Tag>? Tags { get; set; }
        public string? SharingSettings { get;set; }
        /// <summary>
        /// Not cached, so each read builds a new object. A null or empty string yields defaults in
        /// which only Customers and Culture are true. A string that fails to deserialize yields
        /// null instead of throwing.
        /// </summary>
        [NotMapped]
        public SharingSettings? Sharing
        {
            get
            {
                try
                {
                    return string.IsNullOrEmpty(SharingSettings) ? new SharingSettings
                    {
                        Challenges = false,
                        CommentVoidReasons = false,
                        Customers = true,
                        CustomerCredits = false,
                        Culture = true,
                        Employees = false,
                        Fundrisers = false,
                        GiftCards = false,
                        HouseAccounts = false,
                        KitchenTag = false,
                        Loyalty = false,
                        MenuCoupons = false,
                        PaidOutCodes = false,
                        Permissions = false,
                        Positions = false,
                        ServiceCharges = false,
                        StoreTax = false,
                        Upsell = false,
                        MenuLayout = false,
                        OrderNotifications = false,
                        MenuPrice = false,
                        OrderFlow = false,
                        LaborForecast = false
                    } : JsonConvert.DeserializeObject<SharingSettings>(SharingSettings);
                }
                catch
                {
                    return null;
                }
            }
        }
        public IEnumerable<BrandCulture>? BrandCultures { get; set; }
        public IEnumerable<Survey.Survey>? Surveys { get; set; }
        public IEnumerable<Campaign.Campaign>? Campaigns { get; set; }


        /// <summary>
        /// Raw JSON for the email carrier list. Writes go through Emails so that they reset the
        /// parsed cache.
        /// </summary>
        private string? _emails;

        public string? Emails
        {
            get { return _emails; }
            set
            {
                _emails = value;
                // Clearing the cache here stops BrandEmailSettings from returning a list parsed
                // from the previous Emails value.
                _brandEmailSettings = null;
            }
        }

        private List<EmailCarrierConfig>? _brandEmailSettings;

        [NotMapped]
        public List<EmailCarrierConfig>? BrandEmailSettings
        {
            get
            {
                // A cached list is returned as is, so every caller gets the same instance until
                // Emails is set again.
                if (_brandEmailSettings != null)
                {
                    return _brandEmailSettings;
                }

                if ( Emails == null)
                {
                    return null;
                }

                // Unlike Sharing, parse errors are not caught here and reach the caller. If the
                // JSON is the literal null, nothing is cached and each later read parses again.
                _brandEmailSettings = JsonConvert.DeserializeObject<List<EmailCarrierConfig>?>(Emails);
                return _brandEmailSettings;


            }
        }

        /// <summary>
        /// These collections start empty, so they are non-null even when they are never loaded.
        /// </summary>
        public List<Store> Stores { get; set; } = new List<Store>();

        public List<StoreHierarchy.StoreHierarchy> StoreHierarchies { get; set; } = new List<StoreHierarchy.StoreHierarchy>();
        public List<BrandFeature> BrandFeatures { get; set; } = new List<BrandFeature>();

        public static string CacheLabel  => "brand";
        public static int CacheDelay => 0;

        public int GetPosSysUserId()
        {
            // Compares the brand ID's lowercase hyphenated form against one fixed ID and returns
            // that ID's mapped value; every other brand gets 0.
            switch (BrandId.ToString().ToLower())
            {
                case "a5985c38-d485-4240-8c01-931f7186d567":
                    return 5252;
                default: 
                    return 0;
            }
        }
    }
}
