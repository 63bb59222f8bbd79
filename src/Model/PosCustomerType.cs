/*
 * Configures a POS customer type: name ids for the type and for its name, last name and
 * address-line labels, whether name and address can be edited, and whether last name and email are
 * asked for.
 */
namespace Lib_Common.Shared.Model
{
    public class PosCustomerType
    {
        public byte CustomerTypeID { get; set; }

        public int NameID { get; set; }

        public int NameNameID { get; set; }

        public int LastnameNameID { get; set; }

        public int Address2NameID { get; set; }

        public int Address3NameID { get; set; }

        public bool IsNameEditable { get; set; }

        public bool IsAddressEditable { get; set; }

        public bool AskLastName { get; set; }

        public bool AskEmailAddress { get; set; }

    }
}
