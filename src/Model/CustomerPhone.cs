namespace Lib_Common.Shared.Model
{
    /// <summary>
    /// Phone number tied to a customer within a customer group; IsPrimary marks the main one.
    /// </summary>
    public class CustomerPhone
    {
        public int StoreCustomerGroupID { get; set; }

        public string Phone { get; set; }

        public string PhoneExt { get; set; }

        public int CustomerID { get; set; }

        public bool IsPrimary { get; set; }

        public Customer Customer { get; set; }

    }
}
