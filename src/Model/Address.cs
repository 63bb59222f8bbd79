/*
 * Entity row for a stored customer address. The Column attributes map the Id-suffixed properties
 * onto upper-case ID column names, and AddressString flattens the street and locality fields into
 * one display line.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace Lib_Common.Shared.Model
{
    public class Address
    {
        [Column("AddressID")]
        public int AddressId { get; set; }
        [Column("CustomerID")]
        public int CustomerId { get; set; }
        [Column("StoreID")]
        public int StoreId { get; set; }
        public bool? IsPrimary { get; set; }
        public string? AddressName { get; set; }
        public string? StreetNo { get; set; }
        public string? Address1 { get; set; }
        public string? Address2 { get; set; }
        public string? Address3 { get; set; }
        public string? XStreet { get; set; }
        public string? City { get; set; }
        public string? State { get; set; }
        public string? Zip { get; set; }
        public string? DeliveryInstruction { get; set; }
        public float Distance { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string? Grid { get; set; }
        public int? ZoneID { get; set; }
        public bool? IsRemoved { get; set; }
        [Column("AddressTypeID")]
        public int? AddressTypeId { get; set; }
        public Customer? Customer { get; set; }

        public string? AddressString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Only StreetNo gets a conditional separator, so a missing number leaves no
                // leading space. The other separators are always written, because appending a null
                // string adds nothing. Example: "12", "Main St", "Town", "ST", "12345" gives "12
                // Main St, Town, ST, 12345"; with StreetNo null it gives "Main St, Town, ST,
                // 12345". Address2, Address3 and XStreet are left out.
                sb.Append(StreetNo).Append(string.IsNullOrEmpty(StreetNo) ? string.Empty : " ")
                  .Append(Address1).Append(", ")
                  .Append(City).Append(", ")
                  .Append(State).Append(", ")
                  .Append(Zip);
                return sb.ToString();
            }
        }
    }
}
