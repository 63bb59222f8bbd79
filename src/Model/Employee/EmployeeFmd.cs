/*
 * Holds one FMD-column string per employee, keyed by EmployeeId, with a navigation back to
 * Employee.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee
{
    public class EmployeeFmd
    {
        [Column("EmployeeID")]
        public int EmployeeId { get; set; }
        [Column("FMD")]
        public string Fmd { get; set; }

        public Employee Employee { get; set; }
    }
}
