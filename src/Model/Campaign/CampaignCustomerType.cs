/*
 * Join entity that links one campaign to one customer type through CampaignId and CustomerTypeId,
 * with navigations to both ends.
 */
namespace Lib_Common.Shared.Model.Campaign
{
    public class CampaignCustomerType
    {
        public int CampaignCustomerTypeId { get; set; }

        public int CampaignId { get; set; }
        /// <summary>
        /// A byte, so customer type ids must fall between 0 and 255.
        /// </summary>
        public byte CustomerTypeId { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        public Lib_Common.Shared.Model.Survey.CustomerType CustomerType { get; set; }
    }
}
