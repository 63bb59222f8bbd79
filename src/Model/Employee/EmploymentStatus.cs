/*
 * Maps an employment status on top of LocalizedEntity and lists its employees, starting from an
 * empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Employee {
    public class EmploymentStatus : LocalizedEntity {

        [Column("EmploymentStatusID")]
        public int EmploymentStatusId { get; set; }


        public IEnumerable<Employee> Employees { get; set; } = new List<Employee>();
    }
}
