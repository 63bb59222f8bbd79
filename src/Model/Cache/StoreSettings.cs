/*
 * Maps store-level settings between short JSON keys and typed properties, with defaults applied
 * for a few keys when the JSON omits them.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Cache
{
    public class StoreSettings
    {

        /// <summary>
        /// None of these members sets NullValueHandling, so a JSON null fails conversion for an
        /// int, bool or decimal member, and stores null for a string member.
        /// </summary>
        [JsonProperty("parValCC")]
        public decimal PartialCCLimit { get; set; }

        /// <summary>
        /// A missing key leaves bool members false and int members 0, unlike the defaulted members
        /// at the end of the class.
        /// </summary>
        [JsonProperty("valCC")]
        public bool ValidateCCAccount { get; set; }

        [JsonProperty("oloEml")]
        public string OnlineOrderEmailTo { get; set; }

        [JsonProperty("oloLay")]
        public int OnlineOrderLayoutStyleID { get; set; }

        [JsonProperty("oloBtn")]
        public int OnlineButtonHoverStyle { get; set; }

        [JsonProperty("oloItm")]
        public int OnlineOrderItemStyleID { get; set; }

        [JsonProperty("goglTag")]
        public string GoogleTagManager { get; set; }

        [JsonProperty("LoyPrg")]
        public bool LoyaltyProgram { get; set; }

        [JsonProperty("PlotID")]
        public string ParkingStallID { get; set; }

        [JsonProperty("oloEmlMsg")]
        public string OnlineEmailMessage { get; set; }

        [JsonProperty("twoTok")]
        public string TwilioToken { get; set; }

        [JsonProperty("PASONLY")]
        public bool PasswordOnlyLogin { get; set; }

        [JsonProperty("EmpTimCrd")]
        public bool EmployeeTimeCardViewOption { get; set; }

        [JsonProperty("KCNT")]
        public int KitchenCount { get; set; }

        [JsonProperty("TIPSHRMTD")]
        public int TipSharingMethod { get; set; }

        [JsonProperty("TPDS")]
        public bool ThirdPartyDeliveryService { get; set; }

        [JsonProperty("TPDM")]
        public int ThirdPartyDeliveryMethod { get; set; }

        [JsonProperty("FINGPRT")]
        public bool FingerPrint { get; set; }

        [JsonProperty("ENDDUPLODACC")]
        public bool EndOfDayUploadAcccounting { get; set; }

        [JsonProperty("metaTags")]
        public string MetaTags { get; set; }

        [JsonProperty("olMarkOpt")]
        public int OnlineMarketingOptIn { get; set; }

        [JsonProperty("olOrdSurv")]
        public bool OnlineOrderSurveys { get; set; }

        [JsonProperty("hammnu")]
        public bool HambergerMenuIcon { get; set; }

        [JsonProperty("BrndFAQUrl")]
        public string BrandFAQUrl { get; set; }

        [JsonProperty("BrndTACUrl")]
        public string BrandTermsAndConditionsUrl { get; set; }

        [JsonProperty("BrndCUsUrl")]
        public string BrandContactUsUrl { get; set; }

        [JsonProperty("olGroupOrders")]
        public bool OnlineGroupOrders { get; set; }

        [JsonProperty("signUpWelcomeMsg")]
        public string SignUpWelcomeMsg { get; set; }

        [JsonProperty("REST")]
        public bool RestBreak { get; set; }

        
        /// <summary>
        /// The default is 21 comma-separated six-character hex values in mixed upper and lower
        /// case; a JSON value replaces the whole string, not single entries.
        /// </summary>
        [JsonProperty("KDSColors")]
        public string KDSColors { get; set; } = "000000,ffff00,333333,ffff00,ff0000,00ff00,00FFFF,fafafa,ff0000,ff0000,000000,808080,ffff00,800000,ffffff,0000ff,ffffff,A81814,00FF00,ffffff,8C0B1A";

        /// <summary>
        /// The empty default means a missing key gives "" rather than null.
        /// </summary>
        [JsonProperty("DefaultWaitTimes")]
        public string DefaultWaitTimes { get; set; } = "";

        /// <summary>
        /// A missing key gives 1 rather than the int default 0; a value present in the JSON
        /// overrides it.
        /// </summary>
        [JsonProperty("APTIME")]
        public int AutoPromiseTime { get; set; } = 1;

        /// <summary>
        /// Same pattern as above: an int that defaults to 1 when the key is missing.
        /// </summary>
        [JsonProperty("SSPHN")]
        public int ShowStorePhoneNumber { get; set; } = 1;
    }
}
