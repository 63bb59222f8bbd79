/*
 * SendGrid event payload; the hyphenated message-id key maps onto MessageId.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.SendGrid
{
    public class SendGridEvent
    {
        public string Event { get; set; }
        public int Timestamp { get; set; }
        [JsonProperty("message-id")]
        public string MessageId { get; set; }
    }
}
