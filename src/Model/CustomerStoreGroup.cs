/*
 * Describes a store customer group by its id, a name id, an individual flag and a group name, with
 * a linked customer phone.
 */
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class CustomerStoreGroup
    {
        public int StoreCustomerGroupID { get; set; }

        public int NameID { get; set; }

        public bool IsIndividual { get; set; }

        public string GroupName { get; set; }

        public CustomerPhone CustomerPhone { get; set; }

    }
}
