/*
 * Records one loyalty point entry for a required profile and store. The order, reward and point
 * count are optional, and the entry carries an earned flag, a status id and a reason.
 */
namespace Lib_Common.Shared.Model
{
    public class CustomerProfileLoyaltyPoints
    {
        public int PointID { get; set; }

        public int ProfileID { get; set; }

        public int StoreID { get; set; }

        public int? OrderID { get; set; }

        public int? RewardID { get; set; }

        public int? Points { get; set; }

        public bool Earned { get; set; }

        public byte EarnedStatusID { get; set; }

        public string Reason { get; set; }

        /// <summary>
        /// This is the back-reference for CustomerProfile.CustomerProfileLoyaltyPoints.
        /// </summary>
        public CustomerProfile CustomerProfile { get; set; }

    }
}
