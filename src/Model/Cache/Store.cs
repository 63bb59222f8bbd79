/*
 * Defines the JSON shape of a cached store record and the nested tax, zone, schedule, promise time
 * and settings types it carries. Most members map to short JSON keys through JsonProperty, so the
 * key, not the C# name, must match the stored JSON. Store meets ICacheLabel through static
 * members.
 */
using System;
using System.Collections.Generic;
using Lib_Common.Shared.Model.Abstract;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Cache
{
    public class Store : ICacheLabel
    {
        /// <summary>
        /// With NullValueHandling.Ignore, a JSON null leaves this non-nullable int at its default
        /// instead of failing conversion; it has no effect on output because an int is never null.
        /// </summary>
        [JsonProperty("pDbId", NullValueHandling = NullValueHandling.Ignore)]
        public int PrimaryDatabaseID { get; set; }              //Used to determine which server holds the data for the Store

        [JsonProperty("sid", NullValueHandling = NullValueHandling.Ignore)]
        public int StoreID { get; set; }                        //The store's id

        
        [JsonProperty("cusGrpID", NullValueHandling = NullValueHandling.Ignore)]
        public int CustomerGroupID { get; set; }                //The store's CustomerGroup's id

        [JsonProperty("iscc", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCallCenter { get; set; }                  //Is CallCenter for Lookup. 

        [JsonProperty("loyGrpID", NullValueHandling = NullValueHandling.Ignore)]
        public int LoyaltyGrpID { get; set; }

        /// <summary>
        /// The explicit zero initializer equals the int default, so a missing key and a JSON null
        /// both give 0.
        /// </summary>
        [JsonProperty("RemStationID", NullValueHandling = NullValueHandling.Ignore)]
        public int RemStationID { get; set; } = 0;

        [JsonProperty("Settings", NullValueHandling = NullValueHandling.Ignore)]
        public Settings Settings { get; set; }

        /// <summary>
        /// Members without JsonProperty use their C# names as JSON keys under the default contract
        /// resolver.
        /// </summary>
        public List<Zone> Zones { get; set; }

        public List<AutoPromiseTime> AutoPromiseTimes { get; set; }

        public string BUSDate { get; set; } //current business date
        public DateTime NOW { get; set; }
        public List<int> EffectedItemsArrayIndxes { get; set; }
        /// <summary>
        /// These static members satisfy ICacheLabel's static abstract contract, so callers read
        /// them from the type, as in Store.CacheLabel, not from an instance.
        /// </summary>
        public static string CacheLabel
        {
            get
            {
                return "istore";
            }
        }
        public static int CacheDelay
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Unlike the members above, these two have no NullValueHandling setting, so a JSON null
        /// sets the list to null.
        /// </summary>
        [JsonProperty("taxs")]
        public List<Tax> Taxes { get; set; }
        [JsonProperty("ZTAXES")]
        public List<ZipTax> ZipTaxes { get; set; }
    }

    public class ZipTax
    {
        [JsonProperty("TID")]
        public int TaxId { get; set; }
        [JsonProperty("SID")]
        public int StoreId { get; set; }
        [JsonProperty("ZCD")]
        public string ZipCode { get; set; }
        [JsonProperty("SZID")]
        public int SizeId { get; set; }
        /// <summary>
        /// decimal keeps rates and fixed amounts exact in base ten.
        /// </summary>
        [JsonProperty("RT")]
        public decimal Rate { get; set; }
        [JsonProperty("FAMT")]
        public decimal FixAmmount { get; set; }
    }

    public class Tax
    {
        [JsonProperty("TaxID")]
        public int TaxId { get; set; }
        public string Zip { get; set; }

        [JsonProperty("SizeID")]
        public int SizeId { get; set; }
        [JsonProperty("rate")]
        public decimal Rate { get; set; }
        /// <summary>
        /// Here the JSON key "fam" maps to Amount, while ZipTax uses "FAMT" for its fixed amount.
        /// </summary>
        [JsonProperty("fam")]
        public decimal Amount { get; set; }
        [JsonProperty("idx")]
        public int Idx { get; set; }
        [JsonProperty("isadtsamm")]
        public bool IsAddToSalesAmount { get; set; }
        [JsonProperty("isammb")]
        public bool IsFixedAmountBase { get; set; }
        [JsonProperty("isebydis")]
        public bool IsEffectedByDiscounts { get; set; }
        [JsonProperty("isnxttoitmindv")]
        public bool IsNextToItemIndividually { get; set; }
        [JsonProperty("ispercb")]
        public bool IsPercentageBase { get; set; }
        [JsonProperty("isperord")]
        public bool IsPerOrder { get; set; }
        [JsonProperty("issizeb")]
        public bool IsSizeBase { get; set; }
        [JsonProperty("ttid")]
        public int TaxTypeId { get; set; }
    }

    /// <summary>
    /// All three values are whole ints, so fractional minutes cannot be held.
    /// </summary>
    public class AutoPromiseTime
    {
        [JsonProperty("MIN")]
        public int Minute { get; set; }
        [JsonProperty("MAKEMIN")]
        public int MakeMinutes { get; set; }
        [JsonProperty("DELMIN")]
        public int DeliveryMinutes { get; set; }
    }

    public class EmlSrv
    {
        [JsonProperty("Email", NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }
    }

    /// <summary>
    /// This class is distinct from StoreSettings; its AutoPromiseTime int reads the key "aptime",
    /// whereas StoreSettings declares "APTIME".
    /// </summary>
    public class Settings
    {
        [JsonProperty("aptime", NullValueHandling = NullValueHandling.Ignore)]
        public int AutoPromiseTime { get; set; }                //Auto Promise Time...

        /// <summary>
        /// decimal keeps per-mile charges exact, while Zone below uses double for its charge and
        /// minimum amount.
        /// </summary>
        [JsonProperty("DelChargPerMile", NullValueHandling = NullValueHandling.Ignore)]
        public decimal DelChargPerMile { get; set; }

        [JsonProperty("MinDelChargPerMile", NullValueHandling = NullValueHandling.Ignore)]
        public decimal MinDelChargPerMile { get; set; }

        [JsonProperty("AddLupSer", NullValueHandling = NullValueHandling.Ignore)]
        public int AddressLookupService { get; set; }           //Address lookup services...

    }

    public class Zone
    {
        [JsonProperty("Description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("Polygon", NullValueHandling = NullValueHandling.Ignore)]
        public string PolygonStr { get; set; }

        [JsonProperty("ZoneCharge", NullValueHandling = NullValueHandling.Ignore)]
        public double ZoneCharge { get; set; }

        [JsonProperty("ZoneID", NullValueHandling = NullValueHandling.Ignore)]
        public int ZoneID { get; set; }

        [JsonProperty("ZoneMinDeliveryAmount", NullValueHandling = NullValueHandling.Ignore)]
        public double ZoneMinDeliveryAmount { get; set; }

        [JsonProperty("ZoneTypeID", NullValueHandling = NullValueHandling.Ignore)]
        public int ZoneTypeID { get; set; }

        /// <summary>
        /// Declared as IEnumerable, which Json.NET fills with a list when reading.
        /// </summary>
        [JsonProperty("DeliverySchadules", NullValueHandling = NullValueHandling.Ignore)]
        public IEnumerable<DeliverySchadule> DeliverySchadules { get; set; }
    }

    public class DeliverySchadule
    {
        [JsonProperty("wd")]
        public string WeekDay { get; set; }
        /// <summary>
        /// short holds values only up to 32767, so start or end values outside the short range fail
        /// conversion.
        /// </summary>
        [JsonProperty("sdm")]
        public short StartDayMinute { get; set; }
        [JsonProperty("edm")]
        public short EndDayMinute { get; set; }
    }
}
