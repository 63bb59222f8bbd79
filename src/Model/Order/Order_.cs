/*
 * Extends the Order model from Lib_BAL_Order with what the order flow exchanges: taxes, donations,
 * customer data, address, comments, coupons, extended item lines, payments, service charges and
 * fundraiser details. Item comments, coupons, taxes, modifiers and make-list entries are flat
 * order-level lists rather than nested under each item. RedemptionIDs, Taxes, ServiceCharge,
 * IsPaymentRequired and ErrorMessage get initial values; the other reference properties start
 * null.
 */
using Lib_BAL_Order.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Model.Order
{
    public class Order_ : Order
    {
        /// <summary>
        /// JsonIgnore, so Newtonsoft leaves Taxes out of JSON output and ignores it on input.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<OrderTax> Taxes { get; set; } = new List<OrderTax>();
        public string GUID { get; set; }
        public decimal Donation { get; set; }
        public decimal OrderTypeCharge { get; set; }
        public bool IsLoyCustomer { get; set; }
        /// <summary>
        /// Serialized under the key CustomerProfile and held as a string.
        /// </summary>
        [JsonProperty("CustomerProfile")]
        public string? CustomerProfileStr { get; set; }
        public int? ServerId { get; set; }
        /// <summary>
        /// ConvertEmptyStringToNull set to false keeps an empty posted value as an empty string.
        /// </summary>
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string? CustomerInfo1 { get; set; }
        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string? CustomerInfo2 { get; set; }
        public OrderAddress Address { get; set; }
        public List<OrderComment> Comments { get; set; }
        public List<OrderCoupon> Coupons { get; set; }
        public List<OrderItem_>? OrderItems_ { get; set; }
        public List<OrderItemComment> ItemsComments { get; set; }
        public List<OrderItemCoupon> ItemsCoupons { get; set; }
        public List<OrderItemTax> ItemsTaxes { get; set; }
        public List<OrderItemModifier> ItemsModifiers { get; set; }
        public List<OrderItemMakeList> ItemsMakeList { get; set; }
        public List<OrderPayment> Payments { get; set; }
        public List<string> RedemptionIDs { get; set; } = new List<string>();
        public List<OrderServiceCharge> ServiceCharges { get; set; }
        public OrderServiceCharge ServiceCharge { get; set; } = new OrderServiceCharge();
        public OrderTypeSubType? OrderTypeSubType { get; set; }
        public List<OrderDonations>? Donations { get; set; }
        /// <summary>
        /// Defaults to true, so payment is required unless a caller sets it false.
        /// </summary>
        public bool IsPaymentRequired { get; set; } = true;
        public string ErrorMessage { get; set; } = string.Empty;
        public bool AutoLogin { get; set; }
        public bool MobilePhoneVerified { get; set; }
        public FundraiserOrderDTO? Fundraiser { get; set; }
    }
    /// <summary>
    /// Fundraiser selection sent with an order, serialized under the keys ID, FIRST and SECOND.
    /// </summary>
    public class FundraiserOrderDTO
    {
        [JsonProperty("ID")]
        public int FundraiserID { get; set; }
        [JsonProperty("FIRST")]
        public string FirstCustomField { get; set; }
        [JsonProperty("SECOND")]
        public string SecondCustomField { get; set; }        
    }
}
