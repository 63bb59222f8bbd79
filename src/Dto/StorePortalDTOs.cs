/*
 * Carries store data as plain property bags with no behavior: StorePos_CreateDTO describes a new
 * store and holds one StoreCreateAction per configuration group, StorePos_UpdateDTO carries the
 * editable fields of an existing store identified by StoreKey, and StoreUsersDTO pairs a store key
 * with a list of user strings. Every property is a public get/set with no validation, so any
 * checks happen in whatever code reads these objects.
 */
using Lib_Common.Shared.Model;
using Lib_Common.Shared.Model.Localization;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto
{
    /// <summary>
    /// Besides identity, address, location and online settings, this holds a source store key, a
    /// separate culture source string and a create action for each configuration group.
    /// </summary>
    public class StorePos_CreateDTO
    {
        public bool IsFirstCorporateStore { get; set; }

        public string BrandId { get; set; }

        public string StoreCode { get; set; }

        public string Name { get; set; }

        public string Nickname { get; set; }

        public string Address1 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Country { get; set; }

        public string Phone { get; set; }

        public StoreStatus StatusId { get; set; }

        public string RegionId { get; set; }

        public string TimeZone { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string OnlineOrderingUrl { get; set; }

        public bool HiddenOnline { get; set; }

        /// <summary>
        /// Starts as an empty list, so code reading Features needs no null check unless a caller
        /// assigns null.
        /// </summary>
        public List<StoreFeature> Features { get; set; } = new List<StoreFeature>();

        public string CopyFromStoreKey { get; set; }

        /// <summary>
        /// Each CreateAction property from here down is a separate non-nullable StoreCreateAction,
        /// so a group left unset in a request takes the enum's default (zero) value rather than
        /// being absent.
        /// </summary>
        public StoreCreateAction ChallengeCreateAction { get; set; }

        public StoreCreateAction CommentVoidReasonCreateAction { get; set; }

        public StoreCreateAction CultureGroupCreateAction { get; set; }

        public StoreCreateAction CustomerGroupCreateAction { get; set; }

        public StoreCreateAction CustomerCreditGroupCreateAction { get; set; }

        public StoreCreateAction EmployeeGroupCreateAction { get; set; }

        public StoreCreateAction FundraiserGroupCreateAction { get; set; }

        public StoreCreateAction GiftCardGroupCreateAction { get; set; }

        public StoreCreateAction AccountGroupCreateAction { get; set; }

        public StoreCreateAction KitchenTagGroupCreateAction { get; set; }

        public StoreCreateAction LoyaltyGroupCreateAction { get; set; }

        public StoreCreateAction MenuGroupCreateAction { get; set; }

        public StoreCreateAction PermissionGroupCreateAction { get; set; }

        public StoreCreateAction PaidoutGroupCreateAction { get; set; }

        public StoreCreateAction PositionGroupCreateAction { get; set; }

        public StoreCreateAction ServiceChargeGroupCreateAction { get; set; }

        public StoreCreateAction TaxGroupCreateAction { get; set; }

        public StoreCreateAction UpSaleGroupCreateAction { get; set; }

        public StoreCreateAction MenuLayoutGroupCreateAction { get; set; }

        public StoreCreateAction OrderNotificationsGroupCreateAction { get; set; }

        public StoreCreateAction MenuPriceGroupCreateAction { get; set; }

        public StoreCreateAction OrderFlowGroupCreateAction { get; set; }

        public StoreCreateAction LaborForecastGroupCreateAction { get; set; }

        public string StoreCultureCopyFromStore { get; set; }
    }

    /// <summary>
    /// Unlike the create form, this names the store by StoreKey and adds IsRemoteAccessEnabled, and
    /// it has no BrandId, IsFirstCorporateStore, copy sources or per-group create actions.
    /// </summary>
    public class StorePos_UpdateDTO
    {
        public string StoreKey { get; set; }
        public string StoreCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Nickname { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// StatusId is a non-nullable enum, so an update that omits it still carries the enum's
        /// default value; the type cannot express "leave unchanged".
        /// </summary>
        public StoreStatus StatusId { get; set; }
        public string RegionId { get; set; }
        public string TimeZone { get; set; }
        /// <summary>
        /// Latitude and Longitude are plain doubles, so an omitted coordinate arrives as 0 rather
        /// than as missing.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string OnlineOrderingUrl { get; set; }
        public bool HiddenOnline { get; set; }
        public bool IsRemoteAccessEnabled { get; set; }
        /// <summary>
        /// Starts empty, matching the create form.
        /// </summary>
        public List<StoreFeature> Features { get; set; } = new List<StoreFeature>();
    }

    /// <summary>
    /// Users holds plain strings with no format enforced here, and starts as an empty list.
    /// </summary>
    public class StoreUsersDTO
    {
        public string StoreKey { get; set; }
        public List<string> Users { get; set; } = new List<string>();
    }
}
