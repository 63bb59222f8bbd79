/*
 * Tracks one sent email by its own and Azure message IDs. It holds nullable view, click, delivery
 * and bounce timestamps, message type, delivery method and a row-version byte array.
 */
using Lib_Common.Shared.Email;
using System;

namespace Lib_Common.Shared.Model.Messaging
{
    public class CloudEmailMessage
    {
        public Guid MessageId { get; set; }
        public Guid AzureMessageId { get; set; }
        public DateTime? ViewedOn { get; set; }
        public DateTime? ClickedOn { get; set; }
        public DateTime? DeliveredOn { get; set; }
        public DateTime? BouncedOn { get; set; }
        public MessageType? MessageType { get; set; }
        public byte[] RowVersion { get; set; }
        public byte DeliveryMethodId { get; set; }
    }
}
