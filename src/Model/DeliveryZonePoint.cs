/*
 * Stores one latitude and longitude vertex of a delivery zone outline, with its index within the
 * zone and a link back to the zone.
 */
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class DeliveryZonePoint
    {
        public int? ZoneID { get; set; }

        public short? PointIndex { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public DeliveryZone DeliveryZone { get; set; }
    }
}
