/*
 * Shapes a customer profile for Newtonsoft.Json, mapping C# names to different JSON keys, such as
 * Name to FirstName and PhoneNumber to MobilePhoneNo. Dietary and Allergy each wrap a single id,
 * so their lists serialize as arrays of small objects.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    [JsonObject("CustomerProfile")]
    public class CreateCPDTO
    {
        [JsonProperty("storeID")]
        public int StoreID { get; set; } = 0;

        [JsonProperty("CustomerID")]
        public int CustomerId { get; set; } = 0;

        /// <summary>
        /// Typed as object with a null default, so with default settings it is written as JSON null
        /// unless set. On reading, Newtonsoft fills it with whatever value the JSON holds.
        /// </summary>
        [JsonProperty("StoreCustomerGroupID")]
        public object StoreCustomerGroupId { get; set; } = null;

        [JsonProperty("FirstName")]
        public string Name { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        [JsonProperty("MobilePhoneNo")]
        public string PhoneNumber { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("Password")]
        public string Password { get; set; }

        /// <summary>
        /// Excluded from JSON in both directions, so it exists only in memory.
        /// </summary>
        [JsonIgnore]
        public string PasswordHash { get; set; }

        [JsonProperty("PasswordSalt")]
        public object Salt { get; set; } = null;

        [JsonProperty("Survay")]
        public bool MrkSurv { get; set; } = false;

        [JsonProperty("EmailMarketing")]
        public bool MrkEmail { get; set; } = false;

        [JsonProperty("TextMarketing")]
        public bool MrkTxt { get; set; } = false;

        [JsonProperty("TextPhoneNo")]
        public string MrkTxtPhone { get; set; }

        /// <summary>
        /// Non-nullable, so when Birthday is absent from the JSON the property keeps
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("Birthday")]
        public DateTime MrkBD { get; set; }

        [JsonProperty("CultureCode")]
        public string CultureCode { get; set; }

        [JsonProperty("DarkMode")]
        public bool DarkMode { get; set; } = false;

        [JsonProperty("Loyalty")]
        public bool MrkLoy { get; set; } = false;

        /// <summary>
        /// For example, a Dietaries list with one entry of ID 3 serializes as [{"DietaryID":3}].
        /// </summary>
        [JsonProperty("Dietaries")]
        public List<Dietary> Dietaries { get; set; }

        [JsonProperty("Allergies")]
        public List<Allergy> Allergies { get; set; }

        [JsonProperty("Zip")]
        public string Zip { get; set; }

        [JsonProperty("IP")]
        public string Ip { get; set; }

        [JsonProperty("IntegrationData")]
        public object IntgData { get; set; } = null;
    }

    public class Dietary
    {
        [JsonProperty("DietaryID")]
        public int ID { get; set; } = 0;

    }

    public class Allergy
    {
        [JsonProperty("AllergyID")]
        public int ID { get; set; } = 0;

    }
}
