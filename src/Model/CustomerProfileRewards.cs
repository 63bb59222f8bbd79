/*
 * Records a reward a profile earned, with earned and expiry dates, a redeemed flag, and optional
 * earning and redeeming orders. A void date and a reason are also kept.
 */
using System;

namespace Lib_Common.Shared.Model
{
    public class CustomerProfileRewards
    {
        public int ProfileRewardID { get; set; }

        public int ProfileID { get; set; }

        public int RewardID { get; set; }

        public DateTime EarnedDate { get; set; }

        public DateTime ExpDate { get; set; }

        public bool Redeemed { get; set; }

        /// <summary>
        /// RedeemedOrderID, EarnedOrderID and VoidedDate are nullable, so null marks the absence of
        /// that order or of a void.
        /// </summary>
        public int? RedeemedOrderID { get; set; }

        public int? EarnedOrderID { get; set; }

        public DateTime? VoidedDate { get; set; }

        public string Reason { get; set; }

        public CustomerProfile CustomerProfile { get; set; }

    }
}
