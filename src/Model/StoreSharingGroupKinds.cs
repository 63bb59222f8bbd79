/*
 * Declares one entity class per kind of shared store group. Each class derives from
 * StoreSharingGroup and adds a GroupId mapped to that kind's own ID column, and a few kinds add an
 * extra field. StoreSharingSettings is a small value type that carries a group id, a group name
 * and a source store name together, and it has no link to the entity classes in this file.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class StoreMenuGroup : StoreSharingGroup
    {
        /// <summary>
        /// Every subclass uses the same property name, GroupId, but maps it to a differently named
        /// column, so code can read GroupId the same way while the stored column differs per group
        /// kind.
        /// </summary>
        [Column("StoreMenuGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreAccountGroup : StoreSharingGroup
    {
        [Column("StoreAccountGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreChallengeGroup: StoreSharingGroup
    {
        [Column("StoreChallengeGroupId")]
        public int GroupId { get; set; }
        
        /// <summary>
        /// NotMapped excludes this property from database mapping, so the Column name on it does
        /// not affect storage; any value set here exists only on the object in memory.
        /// </summary>
        [Column("NameID")]
        [NotMapped]
        public int NameId { get; set; }
    }
    
    public class StoreCommentVoidReasonGroup : StoreSharingGroup
    {
        [Column("StoreCommentVoidReasonGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreFundraiserGroup : StoreSharingGroup
    {
        [Column("StoreFundraiserGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreCustomerGroup : StoreSharingGroup
    {
        [Column("StoreCustomerGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreCustomerCreditGroup : StoreSharingGroup
    {
        [Column("StoreCustomerCreditGroupID")]
        public int GroupId { get; set; }
    }
    public class StoreCultureGroup : StoreSharingGroup
    {
        [Column("StoreCultureGroupID")] 
        public int GroupId { get; set; }
    }

    public class StoreEmployeeGroup : StoreSharingGroup
    {
        [Column("StoreEmployeeGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreGiftCardGroup : StoreSharingGroup
    {
        [Column("StoreGiftCardGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreKitchenTagGroup : StoreSharingGroup
    {
        [Column("StoreKitchenTagGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreLoyaltyGroup : StoreSharingGroup
    {
        [Column("StoreLoyaltyGroupID")]
        public int GroupId { get; set; }
    }

    public class StorePermissionGroup : StoreSharingGroup
    {
        [Column("StorePermissionGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StorePositionGroup : StoreSharingGroup
    {
        [Column("StorePositionGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreServiceChargeGroup : StoreSharingGroup
    {
        [Column("StoreServiceChargeGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreTaxGroup : StoreSharingGroup
    {
        [Column("StoreTaxGroupID")]
        public int GroupId { get; set; }
    }
    
    public class StoreUpSaleGroup : StoreSharingGroup
    {
        [Column("StoreUpSaleGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreOrderNotificationsGroup : StoreSharingGroup
    {
        [Column("StoreOrderNotificationsGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreMenuPriceGroup : StoreSharingGroup
    {
        [Column("StoreMenuPriceGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreOrderFlowGroup : StoreSharingGroup
    {
        [Column("StoreOrderFllowGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreLaborForecastGroup : StoreSharingGroup
    {
        [Column("StoreLaborForecastGroupID")]
        public int GroupId { get; set; }
        /// <summary>
        /// This property is excluded from database mapping, like StoreChallengeGroup.NameId, so its
        /// value is held only on the object and is never read from or written to a column.
        /// </summary>
        [NotMapped]
        public int NameId { get; set; }
    }

    public class StoreEmailGroup : StoreSharingGroup
    {
        [Column("StoreEmailGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreRoyaltyCardGroup : StoreSharingGroup
    {
        [Column("StoreRoyaltyCardGroupID")]
        public int GroupId { get; set; }
    }

    public class StorePositionCategoryGroup : StoreSharingGroup
    {
        [Column("StorePositionCategoryGroupID")]
        public int GroupId { get; set; }
    }

    public class StoreJobGroup : StoreSharingGroup
    {
        [Column("StoreJobGroupID")]
        public int GroupId { get; set; }
        /// <summary>
        /// It has no Column attribute, so it maps under its own property name by convention, unlike
        /// GroupId beside it.
        /// </summary>
        public bool Sharable { get; set; }
    }
    
    /// <summary>
    /// Mutable value type: assignment and argument passing copy it, so setting a field on a copy
    /// leaves the original unchanged.
    /// </summary>
    public struct StoreSharingSettings
    {
        /// <summary>
        /// Null means no group id. A default StoreSharingSettings value has null in all three
        /// fields.
        /// </summary>
        public int? GroupId;
        public string GroupName;
        public string CopyFromStore;

        /// <summary>
        /// Assigns the three arguments as given with no checks, so a null id or null strings pass
        /// through unchanged.
        /// </summary>
        public StoreSharingSettings(int? groupId, string groupName, string copyFromStore)
        {
            GroupId = groupId;
            GroupName = groupName;
            CopyFromStore = copyFromStore;
        }
    }
}
