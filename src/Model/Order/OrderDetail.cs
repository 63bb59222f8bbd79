/*
 * Defines the JSON shape of an order view for Newtonsoft: one OrderDetail root whose nested types
 * describe its status, item lines with modifiers and discounts, name-and-amount charge lines, a
 * short address, a favorite request and status steps. The types hold data only; their attributes
 * decide what is written. Members that can be null are left out of the output when null, while
 * int, bool and DateTime members can never be null and so are always written. Because the nested
 * OrderItem, OrderAddress and OrderStatus share names with top-level types, property types inside
 * OrderDetail resolve to the nested ones.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Model.Order
{
    /// <summary>
    /// Items holds OrderDetail.OrderItem and Address holds OrderDetail.OrderAddress, not the
    /// top-level types of the same names, so values must be converted field by field between the
    /// two models.
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// NullValueHandling.Ignore only drops null values; Id is a non-nullable int, so it is
        /// always written, as 0 when never set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Number { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int TypeId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SubTypeId { get; set; }

        /// <summary>
        /// JsonIgnore removes StoreId from JSON in both directions, so the NullValueHandling beside
        /// it has no effect; StoreId is never written, and a JSON body cannot supply it, so code
        /// must set it after deserializing.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore), JsonIgnore]
        public int StoreId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CustomerId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ProfileId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<OrderItem> Items { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Charges> Taxes { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Charges> ServiceCharges { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Charges> Discounts { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public OrderAddress Address { get; set; }

        /// <summary>
        /// SubTotal through DeliveryCharge are decimal?, so an unknown amount is left out of the
        /// JSON while a real 0 is written as 0; a client can tell the two apart.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? SubTotal { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Gratuity { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Total { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Tax { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ServiceCharge { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Discount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Gross { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Grand { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DeliveryCharge { get; set; }

        /// <summary>
        /// StartTime is a non-nullable DateTime, so it is always written, and an unset value
        /// appears as 0001-01-01T00:00:00; EndTime and PromiseTime below are dropped when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime StartTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EndTime { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? PromiseTime { get; set; }

        /// <summary>
        /// IsFavorite is always written, false by default, while FavoriteName appears only when not
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool IsFavorite { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FavoriteName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public OrderStatus Status { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Phone { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TypeName { get; set; }

        /// <summary>
        /// Status view of one order; StatusId is always written, while Desc, the two times and
        /// StatusesInfo are dropped when null.
        /// </summary>
        public class OrderStatus
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int? OrderId { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Desc { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int StatusId { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public DateTime? EstimatedDeliveryTime { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public DateTime? PrintTime { get; set; }

            /// <summary>
            /// TrackerStatusOK starts true, and because Newtonsoft keeps initializer values for
            /// properties missing from the JSON, a payload without it reads back as true, not
            /// false.
            /// </summary>
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public bool TrackerStatusOK { get; set; } = true;

            /// <summary>
            /// Each StatusInfo entry carries its own SortIndex; this type does not order the list
            /// by it.
            /// </summary>
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public List<StatusInfo> StatusesInfo { get; set; }
        }

        /// <summary>
        /// Item line of the JSON view; outside code must name it OrderDetail.OrderItem to avoid the
        /// top-level OrderItem.
        /// </summary>
        public class OrderItem
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int ItemId { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Name { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int OrderIndex { get; set; }

            /// <summary>
            /// Quantity is decimal?, so it can carry a fraction such as 0.5 and is omitted when
            /// null; HalfCount and HalfIndex below are ints and always written, as 0 when unset.
            /// </summary>
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? Quantity { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int HalfCount { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int HalfIndex { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? Price { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? UnitPrice { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? HalfHalfPrice { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? BeforeTaxDiscount { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? AfterTaxDiscount { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string ImageURL { get; set; }

            /// <summary>
            /// The explicit name makes Newtonsoft write and read Mods under the JSON key
            /// "modifiers" instead of "Mods".
            /// </summary>
            [JsonProperty("modifiers", NullValueHandling = NullValueHandling.Ignore)]
            public List<OrderModifier> Mods { get; set; }

            /// <summary>
            /// Discount here resolves to the nested OrderItem.Discount class, not to OrderDetail's
            /// decimal? Discount property.
            /// </summary>
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public List<Discount> Discounts { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Size { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int SizeId { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public bool IsRemoved { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string ItemCategoryName { get; set; }

            /// <summary>
            /// Of the value members only ModDisplayGroupId is nullable; PreModId, ModId and
            /// IsDefault are written even when 0 or false.
            /// </summary>
            public class OrderModifier
            {
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string PreModName { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public int PreModId { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string ModName { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public int? ModDisplayGroupId { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public int ModId { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public bool IsDefault { get; set; }
            }

            /// <summary>
            /// Splits an item discount into before-tax and after-tax amounts; QuantityIndex and
            /// DiscountedQuantity are always written.
            /// </summary>
            public class Discount
            {
                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public string Name { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public int QuantityIndex { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public int DiscountedQuantity { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public decimal? BeforeTaxDiscount { get; set; }

                [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
                public decimal? AfterTaxDiscount { get; set; }
            }
        }

        /// <summary>
        /// Name-and-amount pair shared as the element type of the Taxes, ServiceCharges and
        /// Discounts lists.
        /// </summary>
        public class Charges
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Name { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public decimal? Amount { get; set; }
        }

        /// <summary>
        /// All members are strings, so each is dropped when null; unlike the top-level OrderAddress
        /// it has no ids, distance or coordinates.
        /// </summary>
        public class OrderAddress
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Name { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string StreetNo { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Street1 { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Street2 { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string City { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string State { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Zip { get; set; }
        }

        /// <summary>
        /// Outside code names this OrderDetail.FavoriteOrderPost; OrderId and IsFavorite are always
        /// written, Name only when set.
        /// </summary>
        public class FavoriteOrderPost
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int OrderId { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public bool IsFavorite { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string Name { get; set; }
        }

        /// <summary>
        /// Element type of OrderStatus.StatusesInfo; its int and bool members are written even when
        /// 0 or false, its strings only when not null.
        /// </summary>
        public class StatusInfo
        {
            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int OrderProcessStatusID { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string OrderNotificationStatusName { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public bool Tracker { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public bool IsCompleted { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string CompletedImageURL { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public string ImageURL { get; set; }

            [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
            public int SortIndex { get; set; }
        }
    }
}
