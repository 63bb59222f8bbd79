/*
 * Holds a customer's online profile: contact and marketing consent flags, loyalty point totals,
 * culture and theme preferences, and links to allergies, dietary choices, tier, rewards, point
 * entries and saved orders. The NotMapped members (tier, sign-up points, addresses and favorite
 * store) are not loaded from the profile row and stay null until code sets them.
 * GetCustomerPrimaryAddress reads only that in-memory Addresses list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

using Lib_Common.Shared.Model.Order;




namespace Lib_Common.Shared.Model
{
public class CustomerProfile
{
    [Column("ProfileID")]
    public int ProfileId { get; set; }


    [Column("StoreCustomerGroupID")]
    public int StoreCustomerGroupId { get; set; }
     
    [Column("CustomerID")]
    public int CustomerId { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string MobilePhoneNo { get; set; }

    public bool MobilePhoneVerified { get; set; }

    public string Email { get; set; }

    /// <summary>
    /// PasswordSalt is stored beside Password on the same row.
    /// </summary>
    public string Password { get; set; }

    public string PasswordSalt { get; set; }

    public bool Survay { get; set; }

    public bool TextMarketing { get; set; }

    public bool EmailMarketing { get; set; }

    public string TextPhoneNo { get; set; }

    public DateTime? Birthday { get; set; }


    [Column("FavStoreID")]
    public int? FavStoreId { get; set; }

    public string CultureCode { get; set; }

    public bool DarkMode { get; set; }

    public bool Loyalty { get; set; }


    /// <summary>
    /// These are running totals kept on the profile row, separate from the itemized
    /// CustomerProfileLoyaltyPoints entries.
    /// </summary>
    public int EarnedPoints { get; set; }

    public int RedeemedPoints { get; set; }

    public int ExpiredPoints { get; set; }

    public int OrderCount { get; set; }

    public decimal TotalOrdersAmount { get; set; }

    public decimal PointRate { get; set; }

    public bool? PrivPolicyChecked { get; set; }

    public bool? Age13Checked { get; set; }

    public string Zip { get; set; }

    public string IP { get; set; }


    public DateTime? LoyaltyJoinedDate { get; set; }

    public string IntegrationData { get; set; }


    /// <summary>
    /// This is null when no value has been set for the points still needed.
    /// </summary>
    public int? PointToNextReward { get; set; }



    public IEnumerable<Allergy> Allergies { get; set; }

    public IEnumerable<Dietary> Dietaries { get; set; }

    public CustomerProfileMembershipTiers CustomerProfileMembershipTier { get; set; }

    /// <summary>
    /// The type is qualified as Order.Order because the bare name Order resolves to the child
    /// namespace Lib_Common.Shared.Model.Order.
    /// </summary>
    public IEnumerable<Order.Order> Orders { get; set; }

    public Customer Customer { get; set; }


    public IEnumerable<CustomerProfileRewards> CustomerProfileRewards { get; set; }

    public IEnumerable<CustomerProfileLoyaltyPoints> CustomerProfileLoyaltyPoints { get; set; }

    public IEnumerable<CustomerProfileUnsubscribe> CustomerProfileUnsubscribes { get; set; }

    /// <summary>
    /// The NotMapped members below are not columns, so EF leaves them unset.
    /// </summary>
    [NotMapped]
    public int? LoyaltyTier { get; set; }

    [NotMapped]
    public decimal? SignUpPoints { get; set; }

    [NotMapped]
    public IEnumerable<Address> Addresses { get; set; }

    [NotMapped]
    public StorePos FavoriteStore { get; set; }
        /// <summary>
        /// Returns the first address with IsPrimary true whose IsRemoved is false or null, so a
        /// null IsRemoved counts as not removed. Given [A: primary, removed] and [B: primary,
        /// IsRemoved null], it returns B. It returns null when Addresses is null, is empty or has
        /// no such match. Addresses is NotMapped, so this finds nothing until a caller fills the
        /// list.
        /// </summary>
        public Address GetCustomerPrimaryAddress()
    {
        if (this.Addresses != null && this.Addresses.Any())
        {
            return this.Addresses.FirstOrDefault(x => x.IsPrimary == true && (x.IsRemoved == false || x.IsRemoved == null));
        }
        return null;
    }

    /// <summary>
    /// Starts as an empty list, so callers can enumerate it without a null check until something
    /// assigns null.
    /// </summary>
    public IEnumerable<CustomerProfileOrder> CustomerProfileOrders { get; set; } = new List<CustomerProfileOrder>();

    public CustomerProfileExt CustomerProfileExt { get; set; }

}
}
