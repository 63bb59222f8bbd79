/*
 * Holds a typed schedule row for a zone on one weekday: a byte weekday, a bool active flag and
 * short start and end day minutes, with a link to the zone.
 */
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class DeliveryZoneSchedule
    {
        public int StoreID { get; set; }

        public int ZoneID { get; set; }

        public byte WeekDayNo { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// A short easily holds a day-minute value, since a day has only 1440 minutes.
        /// </summary>
        public short StartDayMinute { get; set; }

        public short EndDayMinute { get; set; }


        public DeliveryZone Zone { get; set; }

    }
}
