/*
 * Represents a customer record inside a store customer group. It holds the customer's type, order
 * totals, incident counters such as cancels, no-shows and voids, and its price group, with links
 * to the phone, orders, profiles and addresses. Each ID property carries a Column attribute for
 * the database name and a Newtonsoft JsonProperty, so the JSON keys keep the ID casing.
 * System.Text.Json ignores JsonProperty, so the Newtonsoft names apply only when Newtonsoft does
 * the serializing.
 */
using Lib_Common.Shared.Model.Order;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class Customer
    {
        [Column("CustomerID")]
        [JsonProperty("CustomerID")]
        public int CustomerId { get; set; }

        [Column("StoreCustomerGroupID")]
        [JsonProperty("StoreCustomerGroupID")]
        public int StoreCustomerGroupId { get; set; }


        /// <summary>
        /// This is nullable, so a customer can exist with no store set.
        /// </summary>
        [Column("StoreID")]
        [JsonProperty("StoreID")]
        public int? StoreId { get; set; }

        [Column("CustomerTypeID")]
        [JsonProperty("CustomerTypeID")]
        public byte CustomerTypeId { get; set; }

        public string Name { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public bool IsTaxExempt { get; set; }

        public DateTime FirstOrderDate { get; set; }

        public DateTime LastOrderDate { get; set; }

        public decimal TotalOrdersAmount { get; set; }

        public int OrdersCount { get; set; }

        public short DiscountCount { get; set; }

        public short CanceledCount { get; set; }

        public short NoShowCount { get; set; }

        public short VoidCount { get; set; }

        public short ReturnedCheckCount { get; set; }

        public string Comment { get; set; }

        [Column("PriceGroupID")]
        [JsonProperty("PriceGroupID")]
        public int PriceGroupId { get; set; }

        public short NextOrderCreditCount { get; set; }

        public string Password { get; set; }


        [Column("CustomerRelationshipID")]
        [JsonProperty("CustomerRelationshipID")]
        public byte CustomerRelationshipId { get; set; }

        /// <summary>
        /// This is nullable, unlike LastOrderId1 and LastOrderId2, which default to 0 when no order
        /// is recorded.
        /// </summary>
        [Column("LastStoreID")]
        [JsonProperty("LastStoreID")]
        public int? LastStoreId { get; set; }


        [Column("LastOrderID1")]
        [JsonProperty("LastOrderID1")]
        public int LastOrderId1 { get; set; }

        [Column("LastOrderID2")]
        [JsonProperty("LastOrderID2")]
        public int LastOrderId2 { get; set; }

        /// <summary>
        /// The nullable bool has three states, so null means the flag was never set, as distinct
        /// from false.
        /// </summary>
        public bool? IsTrusted{ get; set; }

        [Column("TaxExemptID")]
        [JsonProperty("TaxExemptID")]
        public string TaxExemptId { get; set; }


        public CustomerPhone CustomerPhone {  get; set; }

        /// <summary>
        /// The type is written as Order.Order because, inside Lib_Common.Shared.Model, the bare
        /// name Order resolves to the child namespace Lib_Common.Shared.Model.Order and not to the
        /// imported class.
        /// </summary>
        public List<Order.Order> Orders { get; set; }

        public IEnumerable<CustomerProfile> CustomerProfiles { get; set; }

        public IEnumerable<Address> Addresses { get; set; }


        /// <summary>
        /// Phone and PhoneExt are NotMapped, so they are not stored on the customer row. Their
        /// persisted counterpart is the CustomerPhone navigation.
        /// </summary>
        [NotMapped]
        public string Phone { get; set; }
        [NotMapped]
        public string PhoneExt { get; set; }
    }
}
