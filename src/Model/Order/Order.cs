/*
 * Declares plain data shapes for an order and some of its parts: the Order record, an address, a
 * comment and a coupon line, with no methods or shared state. Order reaches its items through
 * OrderItems, and each OrderItem points back through its Order property, so the two sides describe
 * one relation from both ends. Attributes affect only outside mapping: Newtonsoft reads and writes
 * OrderKey under the JSON name "Key", the schema Column attribute maps TotalAmount to a column
 * named "Total", and DisplayFormat keeps an empty string from being turned into null when bound.
 * Nullable members mark values that may be absent; the rest read as zero, false or
 * DateTime.MinValue until set.
 */
using System; using System.ComponentModel; using System.Threading.Channels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Order
{
    public class Order
    {

        public int OrderID { get; set; }

        [JsonProperty("Key")]
        public long OrderKey { get; set; }
        public int StoreID { get; set; }

        public byte OrderTypeID { get; set; }
        public byte OrderTypeSubID { get; set; }

        public int StationID { get; set; }

       
        /// <summary>
        /// CustomerID and AddressID are nullable, so an order without them holds null, unlike
        /// DriveThroughID below, which reads 0 when never set.
        /// </summary>
        public int? CustomerID { get; set; }

 
        public int? AddressID { get; set; }
        public int? TableID { get; set; }
        public int DriveThroughID { get; set; }

        public int TakenByID { get; set; }
        public short OrderNo { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string NameTableNo { get; set; }

        public DateTime OrderDate { get; set; }
        public DateTime BUSDate { get; set; }
        public DateTime PrintTime { get; set; }
        public DateTime PromiseTime { get; set; }
        public bool IsFuture { get; set; }
        public bool IsProcessed { get; set; }
        public int? ProcessorStationID { get; set; }
        public DateTime? ProcessMarkTime { get; set; }
        public DateTime? OrderStartTime { get; set; }
        public DateTime? OrderEndTime { get; set; }

        /// <summary>
        /// SubTotal and the other amounts here read 0 when unset, while TotalAmount below is
        /// decimal?, so code reading the total must handle null as well as 0.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal GiftCardSalesAmount { get; set; }

        public decimal GiftCertSalesAmount { get; set; }
        public decimal RoyaltyAmount { get; set; }
        public decimal TaxableAmount { get; set; }

        [Column("Total")]
        public decimal? TotalAmount { get; set; }
        public decimal TaxActual { get; set; }
        public decimal TaxCollected { get; set; }
        public decimal DelCharge { get; set; }

        public decimal Discount { get; set; }
        public decimal Gratuity { get; set; }
        /// <summary>
        /// The nullable PostedStationID, PostedTime and PostedByID are not tied to IsPosted by this
        /// class; they stay null until assigned, whatever the flag holds.
        /// </summary>
        public bool IsPosted { get; set; }
        public int? PostedStationID { get; set; }
        public DateTime? PostedTime { get; set; }
        public int? PostedByID { get; set; }
        public OrderStatus StatusID { get; set; }
        public DateTime? StatusTime { get; set; }
        public int StatusStationID { get; set; }
        public int StatusByID { get; set; }
        public int? DispatchID { get; set; }
        public int? FundraiserID { get; set; }
        public bool IsTaxExempt { get; set; }
        public bool IsPrePaid { get; set; }
        public bool IsLocked { get; set; }

        public bool IsPriority { get; set; }
        public byte SplitCheckCount { get; set; }
        public short GuestCount { get; set; }
        public bool IsPrePrinted { get; set; }
        public int? EmailID { get; set; }
        public int? CashOutID { get; set; }
        public int? ServerID { get; set; }
        public byte SourceID { get; set; }
        /// <summary>
        /// Distance is decimal? here but double in OrderAddress, so copying between them needs both
        /// a null check and an explicit conversion.
        /// </summary>
        public decimal? Distance { get; set; }
        public int? DispatchGroupID { get; set; }
        public string ClientIP { get; set; }
        public byte? ProcessedCount { get; set; }
        public int PriceGroupID { get; set; }
        /// <summary>
        /// OrderGUID is Guid.Empty until assigned; nothing in this class generates one.
        /// </summary>
        public Guid OrderGUID { get; set; }
        public string ThirdPartyOrderID { get; set; }
        public int DeliveryProviderID { get; set; }
        public bool Notify { get; set; }
        public string NotifyEmail { get; set; }
        public string NotifyPhone { get; set; }
        public bool Arriving { get; set; }
        public byte? NotifiedOrderProcessStatusID { get; set; }
        public int? ProfileID { get; set; }
        public bool Contactless { get; set; }

        public DateTime? DispatchTime { get; set; }
        public DateTime? DeliveryTime { get; set; }

        public string FundraiserFirstField { get; set; }
        public string FundraiserSecondField { get; set; }

        /// <summary>
        /// Every new instance starts with "en-US", including ones Newtonsoft builds from JSON that
        /// leaves CultureCode out, since only properties present in the payload are overwritten.
        /// </summary>
        public string CultureCode { get; set; } = "en-US";

        public Customer Customer { get; set; }

        /// <summary>
        /// IEnumerable offers no Add, so code building an order assigns a whole sequence; the
        /// property is null until then.
        /// </summary>
        public IEnumerable<OrderItem> OrderItems { get; set; }

        public CustomerProfile CustomerProfile { get; set; }
    }
    /// <summary>
    /// Top-level address type; OrderDetail declares its own nested OrderAddress with other fields,
    /// and inside OrderDetail that nested one hides this one.
    /// </summary>
    public class OrderAddress
    {
        public int AddressID { get; set; }
        public int CustomerID { get; set; }
        public int AddressTypeID { get; set; }
        public bool IsPrimary { get; set; }
        public string StreetNo { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Address1 { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Address2 { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Address3 { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string XStreet { get; set; }
        /// <summary>
        /// AddressName alone starts as an empty string, so it is never null on a new instance,
        /// while City, State and Zip start null.
        /// </summary>
        public string AddressName { get; set; } = "";
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string DeliveryInstruction { get; set; }
        public double Distance { get; set; }
        public float Latitude { get; set; }
        public float Longitude { get; set; }

        [DisplayFormat(ConvertEmptyStringToNull = false)]
        public string Grid { get; set; }
        public int ZoneID { get; set; }
    }

    public class OrderComment
    {
        public short CommentTypeId { get; set; }
        public DateTime CommentTime { get; set; }
        public int CommentById { get; set; }
        public string Comment { get; set; }

    }
    public class OrderCoupon
    {
        public short CouponKey { get; set; }
        public int CouponId { get; set; }
        public string CouponCode { get; set; }
        public decimal Amount { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdded { get; set; }
        /// <summary>
        /// Added and Removed each pair a flag with a nullable user id and time, which stay null
        /// until set.
        /// </summary>
        public int? AddedById { get; set; }
        public DateTime? AddedTime { get; set; }
        public bool IsRemoved { get; set; }
        public int? RemovedById { get; set; }
        public DateTime? RemovedTime { get; set; }

    }
}
