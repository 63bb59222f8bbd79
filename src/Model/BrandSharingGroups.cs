/*
 * Gathers in one object the lists of store sharing groups for each area, from challenges,
 * customers and gift cards to menus, taxes, order flow and labor forecasts. The class has no
 * logic: each property is a separate list of group records.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.Model
{
    /// <summary>
    /// No property has an initializer, so every list is null until a caller assigns it, and code
    /// reading this object must check for null before iterating.
    /// </summary>
    public class BrandSharingGroups
    {
        public List<StoreChallengeGroup> StoreChallengeGroups { get; set; }

        public List<StoreCommentVoidReasonGroup> StoreCommentVoidReasonGroups { get; set; }


        public List<StoreCustomerGroup> StoreCustomerGroups { get; set; }

        public List<StoreCustomerCreditGroup> StoreCustomerCreditGroups { get; set; }

        public List<StoreCultureGroup> StoreCultureGroups { get; set; }

        public List<StoreEmployeeGroup> StoreEmployeeGroups { get; set; }

        public List<StoreFundraiserGroup> StoreFundraiserGroups { get; set; }

        public List<StoreGiftCardGroup> StoreGiftCardGroups { get; set; }

        public List<StoreAccountGroup> StoreAccountGroups { get; set; }

        public List<StoreKitchenTagGroup> StoreKitchenTagGroups { get; set; }

        public List<StoreLoyaltyGroup> StoreLoyaltyGroups { get; set; }

        public List<StoreMenuGroup> StoreMenuGroups { get; set; }

        public List<StorePermissionGroup> StorePermissionGroups { get; set; }

        public List<StorePaidoutGroup> StorePaidoutGroups { get; set; }

        public List<StorePositionGroup> StorePositionGroups { get; set; }

        public List<StoreServiceChargeGroup> StoreServiceChargeGroups { get; set; }

        public List<StoreTaxGroup> StoreTaxGroups { get; set; }

        public List<StoreUpSaleGroup> StoreUpSaleGroups { get; set; }

        public List<StoreMenuLayoutGroup> StoreMenuLayoutGroups { get; set; }


        /// <summary>
        /// The property name uses the plural Notifications, while the other lists use the singular
        /// area name before Groups.
        /// </summary>
        public List<StoreOrderNotificationsGroup> StoreOrderNotificationsGroups { get; set; }

        public List<StoreMenuPriceGroup> StoreMenuPriceGroups { get; set; }

        public List<StoreOrderFlowGroup> StoreOrderFlowGroups { get; set; }

        public List<StoreLaborForecastGroup> StoreLaborForecastGroups { get; set; }
        
    }
}
