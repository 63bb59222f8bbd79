/*
 * Carries a store's full settings: address, status, time zone, coordinates, online ordering, logo
 * and content URLs. For each configuration area it pairs a group id with that group's name. Unlike
 * StoreDTO, it has no Equals override, so two instances compare by reference.
 */
using Lib_Common.Shared.Model;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto
{
    public class StorePosDTO
    {
        public string StoreKey { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public StoreStatus StatusId { get; set; }
        public string TimeZone { get; set; }
        /// <summary>
        /// Doubles that stay 0 when not set, so a store with no position reads as 0,0 rather than
        /// as absent.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>
        /// The ordering, logo and content folder locations are plain strings, and this class does
        /// not check their format.
        /// </summary>
        public string OnlineOrderingUrl { get; set; }
        public string LogoURL { get; set; }
        public string ContentFolderUrl { get; set; }
        public bool HiddenOnline { get; set; }
        /// <summary>
        /// Every area from here down follows the same pattern, an int id and a string name for the
        /// group given to the store; an id that is never set stays 0.
        /// </summary>
        public int StoreCommentVoidReasonGroupId { get; set; }
        public string StoreCommentVoidReasonGroupName { get; set; }
        public int StoreCustomerGroupId { get; set; }
        public string StoreCustomerGroupName { get; set; }
        public int StoreCustomerCreditGroupId { get; set; }
        public string StoreCustomerCreditGroupName { get; set; }
        public int StoreCultureGroupId { get; set; }
        public string StoreCultureGroupName { get; set; }
        public int StoreEmployeeGroupId { get; set; }
        public string StoreEmployeeGroupName { get; set; }
        public int StoreFundraiserGroupId { get; set; }
        public string StoreFundraiserGroupName { get; set; }
        public int StoreGiftCardGroupId { get; set; }
        public string StoreGiftCardGroupName { get; set; }
        public int StoreAccountGroupId { get; set; }
        public string StoreAccountGroupName { get; set; }
        public int StoreKitchenTagGroupId { get; set; }
        public string StoreKitchenTagGroupName { get; set; }
        public int StoreLoyaltyGroupId { get; set; }
        public string StoreLoyaltyGroupName { get; set; }
        public int StoreMenuGroupId { get; set; }
        public string StoreMenuGroupName { get; set; }
        public int StorePermissionGroupId { get; set; }
        public string StorePermissionGroupName { get; set; }
        public int StorePaidoutGroupId { get; set; }
        public string StorePaidoutGroupName { get; set; }
        public int StorePositionGroupId { get; set; }
        public string StorePositionGroupName { get; set; }
        public int StoreServiceChargeGroupId { get; set; }
        public string StoreServiceChargeGroupName { get; set; }
        public int StoreTaxGroupId { get; set; }
        public string StoreTaxGroupName { get; set; }
        public int StoreUpSaleGroupId { get; set; }
        public string StoreUpSaleGroupName { get; set; }
        public int StoreMenuLayoutGroupId { get; set; }
        public string StoreMenuLayoutGroupName { get; set; }
        public int StoreOrderNotificationsGroupId { get; set; }
        public string StoreOrderNotificationsGroupName { get; set; }
        public int StoreMenuPriceGroupId { get; set; }
        public string StoreMenuPriceGroupName { get; set; }
        public int StoreOrderFlowGroupId { get; set; }
        public string StoreOrderFlowGroupName { get; set; }
        public int StoreLaborForecastGroupId { get; set; }
        public string StoreLaborForecastGroupName { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless set, whereas StoreFeatures below starts as an
        /// empty list.
        /// </summary>
        public List<string> StoreOrderTypes { get; set; }
        public List<StoreFeature> StoreFeatures { get; set; } = new List<StoreFeature>();
    }
}
