/*
 * Maps an employee's wage for a store and position from an effective date to an optional end date.
 * A null EndDate leaves the period open, and the pay type is held as a byte ID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee {
    public class EmployeeWage {

        [Column("EmployeeID")]
        public int EmployeeId { get; set; }

        [Column("StoreID")]
        public int StoreId { get; set; }

        [Column("PositionID")]
        public short PositionId { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime? EndDate { get; set; }

        [Column("WagePayTypeID")]
        public byte WagePayTypeId { get; set; }

        public decimal Wage { get; set; }

        [Column("UpdatedByID")]
        public int UpdatedById { get; set; }

        public DateTime UpdatedTime { get; set; }


        public Employee Employee { get; set; }
    }
}
