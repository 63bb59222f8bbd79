/*
 * Zone delivery status with double amounts, a ZoneStatusType status, a comment and the zone's
 * delivery hours.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.OrderHub.Models
{
    public class ZoneStatus
    {
        public int ZoneId { get; set; }
        public double DelCharge { get; set; }
        public double MinDelAmount { get; set; }
        public ZoneStatusType Status { get; set; }
        public string Comment { get; set; }
        public List<DeliveryHour> DeliveryHours { get; set; }
    }
}
