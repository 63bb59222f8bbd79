/*
 * Maps an employment type ID on top of LocalizedEntity, with the column named explicitly.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Employee {
    public class EmploymentType : LocalizedEntity {

        [Column("EmploymentTypeID")]
        public int EmploymentTypeId { get; set; }
    }
}
