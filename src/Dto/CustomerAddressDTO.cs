/*
 * Maps a customer address to short JSON keys such as AID, ADDR1 and LAT through Newtonsoft
 * attributes. Every field except the id is nullable.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class CustomerAddressDTO
    {
        [JsonProperty("AID")]
        public int AddressID { get; set; }

        [JsonProperty("STRNO")]
        public string? StreetNo { get; set; }

        [JsonProperty("ADDR1")]
        public string? Address1 { get; set; }

        [JsonProperty("ADDR2")]
        public string? Address2 { get; set; }

        [JsonProperty("ADDR3")]
        public string? Address3 { get; set; }

        [JsonProperty("XSTR")]
        public string? XStreet { get; set; }

        [JsonProperty("CITY")]
        public string? City { get; set; }

        [JsonProperty("STA")]
        public string? State { get; set; }

        [JsonProperty("ZIP")]
        public string? Zip { get; set; }

        /// <summary>
        /// For example, {"AID":7,"LAT":45.5} reads as AddressID 7 and Latitude 45.5, with Longitude
        /// and IsPrimary left null.
        /// </summary>
        [JsonProperty("LAT")]
        public double? Latitude { get; set; }

        [JsonProperty("LON")]
        public double? Longitude { get; set; }

        [JsonProperty("IPRM")]
        public bool? IsPrimary { get; set; }
    }
}
