/*
 * Marks an order saved to a profile under an optional name, with a favorite flag. CustomerProfile
 * starts its list of these empty.
 */
namespace Lib_Common.Shared.Model
{
    public class CustomerProfileOrder
    {
        public int ProfileID { get; set; }

        public int OrderID { get; set; }

        public bool IsFavorit { get; set; }

        public string Name { get; set; }

        public CustomerProfile CustomerProfile { get; set; }

    }
}
