/*
 * Same fields as CloudEmailMessage, plus a required StatusTime and an optional CampaignRunId, for
 * the current status of one email.
 */
using Lib_Common.Shared.Email;
using System;

namespace Lib_Common.Shared.Model.Messaging
{
    public class CloudEmailMessageCurrent
    {
        public Guid MessageId { get; set; }
        public Guid AzureMessageId { get; set; }
        public DateTime? ViewedOn { get; set; }
        public DateTime? ClickedOn { get; set; }
        public DateTime? DeliveredOn { get; set; }
        public DateTime? BouncedOn { get; set; }
        public MessageType? MessageType { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime StatusTime { get; set; }
        public int? CampaignRunId { get; set; }
        public byte[] RowVersion { get; set; }
        public byte DeliveryMethodId { get; set; }

    }

}
