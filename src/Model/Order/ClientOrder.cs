using Lib_BAL_Order.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Model.Order;

/// <summary>
/// Order placed by an outside client; checked with DataAnnotations attributes.
/// </summary>
public class ClientOrder
{
    /// <summary>
    /// Used to assign order to a specific revenue center. Not Stores, have access to all revenue centers.
    /// </summary>
    [Required]
    [JsonProperty("storeId")]
    public string StoreId { get; set; }

    /// <summary>
    /// Sets order type.
    /// Dinein = 1
    /// Pickup = 2
    /// Delivery = 3
    /// </summary>
    [Required]
    [Range(1,3, ErrorMessage = "Invalid order type id")]
    [JsonProperty("orderType")]
    public OrderHub.Enums.OrderType OrderType { get; set; }

    /// <summary>
    /// Option for order expedition.
    /// Asap = 1
    /// Now = 2
    /// Later = 3
    /// PreOrder = 4
    /// Pickup = 5
    /// Hold = 6
    /// ScheduledPreOrder = 7
    /// Reservation = 8
    /// </summary>
    [Required]
    [Range(1, 8, ErrorMessage = "Invalid order type sub type id")]
    [JsonProperty("orderTypeSubType")]
    public OrderHub.Enums.OrderTypeSubType OrderTypeSubType { get; set; }

    /// <summary>
    /// Option for order expedition.
    /// For reservation OrderSubType
    /// </summary>
    [JsonProperty("startTime")]
	public DateTime? OrderStartTime { get; set; }

    /// <summary>
    /// Option for order expedition.
    /// For reservation OrderSubType
    /// </summary>
    [JsonProperty("endTime")]
	public DateTime? OrderEndTime { get; set; }

    /// <summary>
    /// Format: yyyy-MM-dd hh:mm:ss
    /// </summary>
    [CustomDateRange(ErrorMessage = "Promise date time must be future date time.")]
    [JsonProperty("promiseDateTime")]
    public DateTime PromiseDateTime { get; set; }

    /// <summary>
    /// [Required] only rejects a null Customer; the nested attributes take effect only if the
    /// validator walks into the object.
    /// </summary>
    [Required(ErrorMessage = "Customer are required.")]
    [JsonProperty("customer")]
    public ClientCustomerInfo Customer { get; set; }
    /// <summary>
    /// Has no JsonProperty, so it binds to "DeliveryAddress", which Newtonsoft matches without
    /// regard to case. Nothing here requires it when OrderType is Delivery.
    /// </summary>
    public ClientDeliveryAddress? DeliveryAddress { get; set; }

    /// <summary>
    /// Delivery charge to use when delivery type is with fixed price.
    /// </summary>
    public decimal? DelCharge { get; set; }

    /// <summary>
    /// [Required] accepts an empty array, so zero items pass this check.
    /// </summary>
    [Required(ErrorMessage = "Items are required.")]
    [JsonProperty("items")]
    public ClientItem[] Items { get; set; }

    /// <summary>
    /// You can use zero.
    /// </summary>
    [Required]
    [JsonProperty("discount")]
    public decimal Discount { get; set; }

    /// <summary>
    /// You can use as an number for coupon Id.
    /// </summary>
    [Required]
    [JsonProperty("couponId")]
    public int CouponId { get; set; } = -1;

    /// <summary>
    /// Coupon code from the coupon id.
    /// </summary>
    [JsonProperty("couponCode")]
    public string CouponCode { get; set; } = string.Empty;

    /// <summary>
    /// [Required] on non-nullable value types such as bool, decimal and int never fails, because a
    /// missing value becomes its default (false, 0, or -1 for CouponId).
    /// </summary>
    [Required]
    [JsonProperty("paid")]
    public bool Paid { get; set; }
    
    /// <summary>
    /// You can use as an order instructions.
    /// </summary>
    [JsonProperty("orderComment")]
    [StringLength(500, ErrorMessage = "Max 500 characters only")]
    public string? OrderComment { get; set; }
}

/// <summary>
/// Customer contact details.
/// </summary>
public class ClientCustomerInfo
{
    [Required]
    [JsonProperty("name")]
    public string? Name { get; set; }

    [JsonProperty("lastname")]
    public string? LastName { get; set; }

    /// <summary>
    /// Accepts ten digits with optional parentheses around the area code and "-", "." or space
    /// separators, e.g. "(555) 123-4567" or "555.123.4567". A leading country code is rejected.
    /// </summary>
    [Required]
    [DataType(DataType.PhoneNumber)]
    [RegularExpression(@"^\(?([0-9]{3})\)?[-. ]?([0-9]{3})[-. ]?([0-9]{4})$", ErrorMessage = "Not a valid phone number")]
    [JsonProperty("phone")]
    public string? Phone { get; set; }

    [Required]
    [EmailAddress]
    [JsonProperty("email")]
    public string? Email { get; set; }
}

/// <summary>
/// Delivery address. Latitude and Longitude are floats, so [Required] never fails and a missing
/// value becomes 0.
/// </summary>
public class ClientDeliveryAddress
{
    /// <summary>
    /// Street 178
    /// </summary>
    [Required]
    [JsonProperty("address")]
    public string Address { get; set; }

    [JsonProperty("extendedAddress")]
    public string? ExtendedAddress { get; set; }

    [Required]
    [JsonProperty("city")]
    public string? City { get; set; }

    [Required]
    [JsonProperty("state")]
    public string? State { get; set; }

    [Required]
    [ZipCode(ErrorMessage = "Invalid zip code")]
    [JsonProperty("zip")]
    public string Zip { get; set; }

    [Required]
    [JsonProperty("lat")]
    public float Latitude { get; set; }

    [Required]
    [JsonProperty("lng")]
    public float Longitude { get; set; }

    /// <summary>
    /// Has no JsonProperty, so it binds by its property name, as TypeId does.
    /// </summary>
    [StringLength(200, ErrorMessage = "Max 200 characters only")]
    public string? Instruction { get; set; }

    /// <summary>
    /// 1-Backdoor
    /// 2-Dideway
    /// 3-Front door
    /// 4-Side door
    /// 5-Main door
    /// 6-Back door
    /// </summary>
    [Required]
    [Range(1, 6, ErrorMessage = "Invalid delivery address type id")]
    public int TypeId { get; set; }

    [StringLength(50, ErrorMessage="Max 50 characters only")]
    [JsonProperty("extraField1")]
    public string? ExtraField1 { get; set; }

    [StringLength(50, ErrorMessage = "Max 50 characters only")]
    [JsonProperty("extraField2")]
    public string? ExtraField2 { get; set; }

    /// <summary>
    /// Zone Id for delivery pricing
    /// </summary>
    [JsonProperty("zoneId")]
    public int ZoneId { get; set; }
}

/// <summary>
/// One ordered item, made of one or more groups.
/// </summary>
public class ClientItem
{
    [Required]
    [JsonProperty("group")]
    public ClientGroup[] Group { get; set; }
}

/// <summary>
/// An item line with its size, quantity, taxes and modifiers.
/// </summary>
public class ClientGroup
{
    [Required]
    [JsonProperty("itemId")]
    public int ItemId { get; set; } /* Id from /store/{id}/status */

    /// <summary>
    /// Quantity of item user ordered.
    /// </summary>
    [Required]
    [Range(1, 1000, ErrorMessage = "Quantity of items is required and must be at least 1.")]
    [JsonProperty("quantity")]
    public int Quantity { get; set; } = 1;

    /// <summary>
    /// SizeId and Price are value types, so [Required] never fails for them; a missing value
    /// becomes 0.
    /// </summary>
    [Required]
    [JsonProperty("sizeId")]
    public int SizeId { get; set; } /* Id from /store/{id}/status */

    [Required]
    [JsonProperty("price")]
    public decimal Price { get; set; }

    [StringLength(250, ErrorMessage = "Max 250 characters only")]
    [JsonProperty("comment")]
    public string Comment { get; set; } = string.Empty;

    /// <summary>
    /// Taxes and Modifiers must be present but may be empty arrays.
    /// </summary>
    [Required]
    [JsonProperty("taxes")]
    public ClientTax[] Taxes { get; set; }

    [Required]
    [JsonProperty("modifiers")]
    public ClientModifier[] Modifiers { get; set; }
}

/// <summary>
/// Tax amount the client reports for one tax id; it is not recalculated here.
/// </summary>
public class ClientTax
{
    [Required]
    [JsonProperty("id")]
    public int TaxId { get; set; } /* Id from /store/{id}/status data.taxes[{id. value}] */

    [Required]
    [JsonProperty("taxAmount")]
    public decimal TaxAmount { get; set; }
}

/// <summary>
/// Modifier chosen for an item line, with its weight and modifier group.
/// </summary>
public class ClientModifier
{
    [Required]
    [JsonProperty("id")]
    public int ModifierId { get; set; } /* data.modifiers[{id. value}]*/

    [Required]
    [JsonProperty("isDefault")]
    public bool Default { get; set; }

    [Required]
    [JsonProperty("price")]
    public decimal Price { get; set; }

    [Required]
    [JsonProperty("weightId")]
    public int ModifierWeightId { get; set; } /* data.modifierWeights[{id. value}] */

    [Required]
    [JsonProperty("groupId")]
    public int ModifierGroupId { get; set; } /* Id from /store/{id}/status data.modifierGroups[{id. value}]*/
}

/// <summary>
/// Payment line with amount and tip. ClientOrder has no member of this type.
/// </summary>
public class ClientPayment
{
    [Required]
    [JsonProperty("typeId")]
    public int PaymentTypeId { get; set; } /* data.payments[{id. value}] */

    [Required]
    [JsonProperty("amount")]
    public decimal Amount { get; set; }

    [Required]
    [JsonProperty("tip")]
    public decimal Tip { get; set; }
}
