/*
 * Maps an employee's position at a store, with an optional start date, a suspension flag and who
 * last updated it. It links to both Employee and Position.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee {
    public class EmployeePosition {

        [Column("EmployeeID")]
        public int EmployeeId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        [Column("PositionID")]
        public short PositionId { get; set; }

        public DateTime? StartDate { get; set; }

        public bool IsSuspended { get; set; }

        [Column("UpdatedByID")]
        public int UpdatedById { get; set; }

        public DateTime UpdatedTime { get; set; }


        public Employee Employee { get; set; }

        public Position Position { get; set; }
    }
}
