/*
 * Defines the shapes used to hand campaign output on for sending. A package groups per-customer
 * messages under one run, campaign, delivery method and brand. A queue message carries the same
 * four identifiers, with a BlobRef string in place of the message list.
 */
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Model.Campaign
{
    public class CampaignCustomerMessage
    {
        public long CampaignMessageId { get; set; }
        public int ProfileId { get; set; }
        public int StoreId { get; set; }
        public string Subject { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so entries can be added without a null check unless a
        /// setter replaces it with null.
        /// </summary>
        public Dictionary<string, string> CustomArgs { get; set; } = new Dictionary<string, string>();
        public Guid BrandId { get; set; }
        public Lib_Common.Shared.Email.TemplatedEmail TemplatedEmail { get; set; }
        public Lib_Common.Shared.Email.EmailService Carrier { get; set; }
    }

    public class CampaignDeliveryPackage
    {
        public int RunId { get; set; }
        public int CampaignId { get; set; }
        public byte DeliveryMethodId { get; set; }
        public Guid BrandId { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<CampaignCustomerMessage> Messages { get; set; }
    }

    public class CampaignQueueMessage
    {
        public int RunId { get; set; }
        public int CampaignId { get; set; }
        public byte DeliveryMethodId { get; set; }
        public Guid BrandId { get; set; }
        public String BlobRef { get; set; }
    }
}
