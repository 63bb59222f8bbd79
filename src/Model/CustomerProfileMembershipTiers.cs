/*
 * Records a membership tier that a profile earned, with the date it was earned and a comment. Both
 * the profile and tier ids are nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class CustomerProfileMembershipTiers
    {
        [Column("ID")]
        public int Id { get; set; }

        [Column("ProfileID")]
        public int? ProfileId { get; set; }

        [Column("MembershipTierID")]
        public int? MembershipTierId { get; set; }

        public DateTime EarnedDate { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Holds the profiles that point to this record through
        /// CustomerProfile.CustomerProfileMembershipTier.
        /// </summary>
        public List<CustomerProfile> CustomerProfiles { get; set; }

    }
}
