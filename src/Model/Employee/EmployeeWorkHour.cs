/*
 * Maps an employee's availability for one weekday number as a start and end day-minute value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee {
    public class EmployeeWorkHour {

        [Column("EmployeeID")]
        public int EmployeeId { get; set; }

        public byte WeekDayNo { get; set; }

        /// <summary>
        /// The Column attribute binds this property to the column spelled IsAvailabe, so the
        /// property name and the column name differ on purpose.
        /// </summary>
        [Column("IsAvailabe")]
        public bool IsAvailable { get; set; }

        public short StartDayMinute { get; set; }

        public short EndDayMinute { get; set; }


        public Employee Employee { get; set; }
    }
}
