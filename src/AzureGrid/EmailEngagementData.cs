/*
 * Payload for an email engagement event: the message id, the engagement type as a string and the
 * time the user acted.
 */
using System;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.AzureGrid
{
    public class EmailEngagementData
    {
        public string MessageId { get; set; }
        public string EngagementType { get; set; }
        public DateTime UserActionTimeStamp { get; set; }
    }
}
