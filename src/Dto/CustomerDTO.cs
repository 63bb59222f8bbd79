/*
 * Combines a customer's names, addresses and last order for Newtonsoft output under lowercase
 * keys.
 */
using Lib_Common.Shared.Model.Order;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class CustomerDTO
    {
        /// <summary>
        /// JsonIgnore makes Newtonsoft skip Id on both read and write, so the id name is not used.
        /// </summary>
        [JsonIgnore]
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("lastname")]
        public string LastName { get; set; }

        [JsonProperty("addresses")]
        public IEnumerable<CustomerAddressDTO> CustAddresses { get; set; }

        [JsonProperty("lastorder")]
        public OrderDetail Order { get; set; }
    }
}
