/*
 * JSON contracts for an SMS provider. PizzaCloudEvent is an incoming status event, and
 * PizzaCloudResponse carries back a code, a description and a message ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Lib_Common.Shared.PizzaCloud
{
    public class PizzaCloudEvent
    {
        /// <summary>
        /// The unique identifier of the MessageSentEvent 
        /// </summary>
        [Required]
        [StringLength(36, MinimumLength = 36, ErrorMessage = "The field 'messageId' must contain 36 characters and be type of GUID/UUID")]
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// EventTime is not Required, so an event without it falls back to DateTime.MinValue.
        /// </summary>
        [JsonProperty("eventTime")]
        public DateTime EventTime { get; set; }

        /// <summary>
        /// Status must be present for validation to pass, but its values are not constrained here.
        /// </summary>
        [Required]
        [JsonProperty("status")]
        public string Status { get; set; }
    }

    public class PizzaCloudResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("messageId")]
        public string MessageId { get; set; }
    }
}
