/*
 * Customer extended with profile, contact, marketing-consent, culture and loyalty fields, with no
 * behavior of its own. The point counters, order count, point rate and tier are stored as separate
 * values. Nothing in this class derives one from another or keeps them consistent, so code that
 * updates earned, redeemed or expired points must update the related fields itself.
 */
using Lib_Common.Shared.Model;
using Newtonsoft.Json;
using System;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class Customer_ : Customer
    {
        public int? FavStoreID { get; set; }
        public short CustomerTypeID { get; set; }
        public int ProfileID { get; set; }
        public string MobilePhoneNo { get; set; }
        public bool MobilePhoneVerified { get; set; }
        public string PasswordSalt { get; set; }
        public bool Survay { get; set; }
        public bool TextMarketing { get; set; }
        public bool EmailMarketing { get; set; }
        public string TextPhoneNo { get; set; }
        public DateTime? Birthday { get; set; }
        public string CultureCode { get; set; }
        public bool DarkMode { get; set; }
        public bool Loyalty { get; set; }
        public int EarnedPoints { get; set; }
        public int RedeemedPoints { get; set; }
        public int ExpiredPoints { get; set; }
        public int OrderCount { get; set; }
        public decimal PointRate { get; set; }
        public int? LoyaltyTier { get; set; }
        public string Zip { get; set; }
        public string IP { get; set; }
        public DateTime? LoyaltyJoinedDate { get; set; }
        public string IntegrationData { get; set; }
        public int? PointToNextReward { get; set; }
        public bool? PrivPolicyChecked { get; set; }
        public bool? Age13Checked { get; set; }
    }
}
