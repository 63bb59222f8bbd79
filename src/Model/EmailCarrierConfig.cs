/*
 * Shape of the JSON stored in Brand.Emails: a list of carriers. Each carrier has a type plus
 * settings that hold separate sender configs for campaign, survey, survey incentive and operations
 * mail.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model
{
    public class EmailCarrierConfig
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("settings")]
        public BrandEmailSettings Settings { get; set; }
    }
   
    public class BrandEmailSettings
    {
        /// <summary>
        /// Each category is nullable, so a carrier can configure any subset of them.
        /// </summary>
        [JsonProperty("campaign")]
        public EmailConfig? Campaign { get; set; }

        [JsonProperty("survey")]
        public EmailConfig? Survey { get; set; }

        [JsonProperty("survey_incentive")]
        public EmailConfig? Incentive { get; set; }

        [JsonProperty("ops")]
        public EmailConfig? Operations { get; set; }
    }

    public class EmailConfig
    {
        [JsonProperty("display_name")]
        public string? DisplayName { get; set; }

        [JsonProperty("email_address")]
        public string EmailAddress { get; set; }

        [JsonProperty("conn_string")]
        public string? ConnString { get; set; }
    }
}
