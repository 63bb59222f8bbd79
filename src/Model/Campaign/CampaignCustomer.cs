/*
 * Holds one customer's profile, contact details, culture code and default store details, plus
 * email and text marketing flags. It is a record, so two instances with equal property values
 * compare as equal.
 */
namespace Lib_Common.Shared.Model.Campaign
{
    public record CampaignCustomer
    {
        public int ProfileId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CultureCode { get; set; }
        public string City { get; set; }
        public string StorePhone { get; set; }
        public string StoreName { get; set; }
        public string StoreFullAddress { get; set; }
        public string StoreZip { get; set; }
        public string State { get; set; }
        public int CustomerProfileDefaultStoreId { get; set; }
        public bool EmailMarketing { get; set; }
        public bool TextMarketing { get; set; }
    }
}
