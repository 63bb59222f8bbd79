/*
 * Holds sign-up data for a customer profile, with validation attributes and JSON naming.
 * Newtonsoft reads the JsonProperty names, while JsonNumberHandling on StoreId acts only under
 * System.Text.Json.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Dto
{
    public class CustomerProfileDTO
    {
        /// <summary>
        /// Required rejects null, empty or whitespace-only strings, but only when a DataAnnotations
        /// validator checks the object.
        /// </summary>
        [JsonProperty("name")]
        [Required]
        public string Name { get; set; }

        [Required]
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("salt")]
        public string Salt { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("giftCard")]
        public string GiftCard { get; set; }

        [JsonProperty("loyaltyCard")]
        public string LoyaltyCard { get; set; }

        [JsonProperty("signupForLoyalty")]
        public bool SignupForLoyalty { get; set; }

        [JsonProperty("sendNewsletters")]
        public bool SendNewsletters { get; set; }

        /// <summary>
        /// Store, Tags and CulturCode have no JsonProperty, so with default settings Newtonsoft
        /// uses their member names.
        /// </summary>
        public string Store { get; set; }

        /// <summary>
        /// Under System.Text.Json, a StoreId of 12 is written as "12"; Newtonsoft writes it as the
        /// number 12.
        /// </summary>
        [JsonProperty("storeId")]
        [JsonNumberHandling(JsonNumberHandling.WriteAsString)]
        public int StoreId { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        public TagsDTO Tags { get; set; }

        public string CulturCode { get; set; }
    }

    public class TagsDTO
    {
        [JsonProperty("Birthday")]
        public string Birthday { get; set; }
    }
}
