/*
 * Maps a delivery zone type's byte id to a name id.
 */
namespace Lib_Common.Shared.Model
{
    public class DeliveryZoneType
    {

        public byte ID { get; set; }

        public int NameID { get; set; }

    }
}
