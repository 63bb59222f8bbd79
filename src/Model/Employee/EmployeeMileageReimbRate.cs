/*
 * Maps a mileage reimbursement rate for an employee from an effective date. The ID column keeps
 * the spelling EmployeeReimburseableID, and the updater fields are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee {
    public class EmployeeMileageReimbRate {

        [Column("EmployeeReimburseableID")]
        public int EmployeeReimburseableId { get; set; }

        [Column("EmployeeID")]
        public int EmployeeId { get; set; }

        public DateTime EffectiveDate { get; set; }

        [Column("UpdatedByID")]
        public int? UpdatedById { get; set; }

        public DateTime? UpdatedTime { get; set; }

        public decimal Rate { get; set; }


        public Employee Employee { get; set; }
    }
}
