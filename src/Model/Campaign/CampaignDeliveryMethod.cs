/*
 * Join entity that links one campaign to one delivery method through CampaignId and
 * DeliveryMethodId, with navigations to both ends.
 */
namespace Lib_Common.Shared.Model.Campaign
{
    public class CampaignDeliveryMethod
    {
        public int CampaignDeliveryMethodId { get; set; }

        public int CampaignId { get; set; }
        /// <summary>
        /// A byte, so delivery method ids must fall between 0 and 255.
        /// </summary>
        public byte DeliveryMethodId { get; set; }

        // Navigation properties
        public Campaign Campaign { get; set; }

        public Lib_Common.Shared.Model.Survey.DeliveryMethod DeliveryMethod { get; set; }
    }
}
