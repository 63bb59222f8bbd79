/*
 * Records one loyalty point entry for a profile, optionally tied to a store, an order or a reward,
 * with an earned flag, a status id and a reason. Every link id here is nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class CustomerProfileLoyaltyPoint
    {
        [Column("PointID")]
        public int PointId { get; set; }

        /// <summary>
        /// In CustomerProfileLoyaltyPoints, ProfileID and StoreID are required and Points is
        /// nullable. Here the links are nullable and Points is required.
        /// </summary>
        [Column("ProfileID")]
        public int? ProfileId { get; set; }

        [Column("StoreID")]
        public int? StoreId { get; set; }

        [Column("OrderID")]
        public int? OrderId { get; set; }

        [Column("RewardID")]
        public int? RewardId { get; set; }

        public int Points { get; set; }

        public bool Earned { get; set; }

        [Column("EarnedStatusID")]
        public byte EarnedStatusId { get; set; }

        public string Reason { get; set; }

    }
}
