/*
 * Join entity that links one campaign to one store through CampaignId and StoreId, with
 * navigations to both.
 */
namespace Lib_Common.Shared.Model.Campaign
{
    public class CampaignStore
    {
        public int CampaignStoreId { get; set; }

        public int CampaignId { get; set; }
        public int StoreId { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        public Lib_Common.Shared.Model.Store Store { get; set; }
    }
}
