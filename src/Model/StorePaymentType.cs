using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

/// <summary>
/// Links a store to a payment type ID. It also carries a NotMapped list of PaymentType objects,
/// which starts empty and is never loaded from the database.
/// </summary>
public class StorePaymentType
{
    [Column("PaymentTypeID")]
    public byte Id { get; set; }
    [Column("StoreID")]
    public int StoreId { get; set; }
    public StorePos Store { get; set; }
    [NotMapped]
    public List<PaymentType> PaymentTypes { get; set; } = new();
}
