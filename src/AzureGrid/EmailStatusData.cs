/*
 * Payload for an email delivery status: the message id, the status as a string and the attempt
 * time.
 */
using System;

namespace Lib_Common.Shared.AzureGrid
{
    public class EmailStatusData
    {
        public string MessageId { get; set; }
        public string Status { get; set; }
        public DateTime DeliveryAttemptTimestamp { get; set; }
    }
}
