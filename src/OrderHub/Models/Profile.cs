/*
 * Customer profile payload using short JSON keys. The nullable flags start false, so omitted keys
 * read as false, while BD, FAVST and CLT stay null when absent. Dietary and allergy entries nest
 * as lists, and each Allergy serializes with its own keys, AID and ANAMs.
 */
using Lib_Common.Shared.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class Profile
    {
        [JsonProperty("PHN")]
        public string MobilePhoneNo { get; set; }
        /// <summary>
        /// The password arrives as given under the "pwd" key; nothing in this class transforms it.
        /// </summary>
        [JsonProperty("pwd")]
        public string Password { get; set; }

        [JsonProperty("ISV")]
        public bool? Survay { get; set; } = false;

        [JsonProperty("IEML")]
        public bool? EmailMarketing { get; set; } = false;

        [JsonProperty("ITXT")]
        public bool? TextMarketing { get; set; } = false;

        [JsonProperty("MKPHN")]
        public string TextPhoneNo { get; set; }

        [JsonProperty("BD")]
        public DateTime? Birthday { get; set; }

        [JsonProperty("FAVST")]
        public bool? FavStore { get; set; }

        [JsonProperty("CLT")]
        public string CultureCode { get; set; }

        [JsonProperty("IDK")]
        public bool? DarkMode { get; set; } = false;

        [JsonProperty("ILY")]
        public bool? Loyalty { get; set; } = false;

        [JsonProperty("DITS")]
        public List<Dietary> Dietry { get; set; }

        [JsonProperty("ALGS")]
        public List<Allergy> Allergy { get; set; }
    }
}
