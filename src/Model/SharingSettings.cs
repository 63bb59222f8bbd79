/*
 * Holds one flag for each area of store data that may be shared.
 */
namespace Lib_Common.Shared.Model
{
    /// <summary>
    /// A new instance leaves every flag false except Customers and Culture, which start true, so a
    /// caller that sets nothing still shares those two areas.
    /// </summary>
    public class SharingSettings
    {
        public bool Challenges { get; set; }
        public bool CommentVoidReasons { get; set; }
        public bool Customers { get; set; } = true;
        public bool CustomerCredits { get; set; }
        public bool Employees { get; set; }
        public bool Fundrisers { get; set; }
        public bool GiftCards { get; set; }
        public bool HouseAccounts { get; set; }
        public bool KitchenTag { get; set; }
        public bool Loyalty { get; set; }
        public bool MenuCoupons { get; set; }
        public bool Permissions { get; set; }
        public bool PaidOutCodes { get; set; }
        public bool Positions { get; set; }
        public bool ServiceCharges { get; set; }
        public bool Culture { get; set; } = true;
        public bool StoreTax { get; set; }
        public bool Upsell { get; set; }
        public bool MenuLayout { get; set; }
        public bool OrderNotifications { get; set; }
        public bool MenuPrice { get; set; }
        public bool OrderFlow { get; set; }
        public bool LaborForecast { get; set; }
    }
}
