/*
 * Links one employee to one KPI setup by EmployeeId and KPISetupId, with an IsActive flag,
 * last-update user and time, and a navigation back to Employee.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee
{
    public class EmployeeKPINot
    {
        [Column("EmployeeID")]
        public int EmployeeId { get; set; }
        [Column("KPISetupID")]
        public int KPISetupId { get; set; }
        public bool IsActive { get; set; }
        [Column("UpdatedByID")]
        public int UpdatedById { get; set; }
        public DateTime UpdatedTime { get; set; }

        public Employee Employee { get; set; }
    }
}
