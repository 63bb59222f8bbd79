/*
 * Holds a flat schedule row for one delivery zone on one weekday, with every field an int. The
 * start and end are expressed as day minutes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Lib_Common.Shared.Model
{
    public class DeliveryZonSchedule
    {
        public int StoreID { get; set; }

        public int ZoneID { get; set; }

        public int WeekDayNo { get; set; }

        /// <summary>
        /// IsActive is an int here, whereas DeliveryZoneSchedule holds the same flag as a bool.
        /// </summary>
        public int IsActive { get; set; }

        public int StartDayMinute { get; set; }

        public int EndDayMinute { get; set; }

        /// <summary>
        /// WeekDayName is NotMapped and only carries display text.
        /// </summary>
        [NotMapped]
        public string WeekDayName { get; set; }

    }
}
