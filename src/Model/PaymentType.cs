/*
 * Holds a payment type's byte ID with its name and description IDs.
 */
namespace Lib_Common.Shared.Model;

public class PaymentType
{
    public byte PaymentTypeID { get; set; }
    public int NameID { get; set; }
    public int DescriptionID { get; set; }
}
