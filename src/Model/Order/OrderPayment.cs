/*
 * One payment on an order, holding tender type, amounts in the base currency and in the currency
 * named by CurrencyID with its exchange rate, and gratuity. It also holds add and remove audit
 * fields, card, token, signature and receipt data. Most text fields carry DisplayFormat with
 * ConvertEmptyStringToNull set to false, which tells model binding to keep a posted empty string
 * as empty instead of converting it to null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderPayment
    {
        public short PaymentKey { get; set; }
        public short PaymentTypeID { get; set; }
        public decimal Amount { get; set; }
        public decimal ChangeDue { get; set; }
        public decimal Gratuity { get; set; }
        public int? GratuityByID { get; set; }
        public DateTime? GratuityTime { get; set; }
        public short CurrencyID { get; set; }
        /// <summary>
        /// CurrencyAmount and CurrencyChangeDue are in the CurrencyID currency; the exchange rate
        /// is a double while the amounts are decimal.
        /// </summary>
        public decimal CurrencyAmount { get; set; }
        public decimal CurrencyChangeDue { get; set; }
        public double CurrencyExRate { get; set; }
        /// <summary>
        /// IsAdded and IsRemoved each pair with a nullable employee ID and time, which stay null
        /// when the flag was never set.
        /// </summary>
        public bool IsAdded { get; set; }
        public int? AddedByID { get; set; }
        public DateTime? AddedTime { get; set; }
        public bool IsRemoved { get; set; }
        public int? RemovedByID { get; set; }
        public DateTime? RemovedTime { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string AccountID { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string ExpDate { get; set; }
        public decimal Balance { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Reference { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public int? MerchantDaltatixID { get; set; }
        public short PaymentStatusID { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string TransData { get; set; }
        public short ReceiptID { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string AuthCode { get; set; }
        public int? CardTypeID { get; set; }
        public int? EntryMethodID { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Signature { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public int SignFormatID { get; set; }
        public bool Signed { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string CVM { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Token { get; set; }
        /// <summary>
        /// BillingZip, BillingAddress, ExpMnt, ExpYr and MerchantSpecData start as empty strings,
        /// so a new instance serializes them as empty rather than null.
        /// </summary>
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string BillingZip { get; set; } = "";
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string BillingAddress { get; set; } = "";
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string ExpMnt { get; set; } = "";
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string ExpYr { get; set; } = "";
        public bool SaveToken { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string PIN { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string MerchantSpecData { get; set; } = "";
    }
}
