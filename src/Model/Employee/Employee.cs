/*
 * Entity for one store employee, with Column attributes where a database column name differs from
 * the property name, for example EmployeeId mapped to EmployeeID. Scalar fields hold identity,
 * contact, licence and insurance dates, employment state, UI settings and audit data. The
 * navigation properties at the end link a status, an FMD record and several per-employee child
 * lists. Those lists start empty on a new instance, so callers can add to them without a null
 * check unless null is assigned later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Employee
{
    public class Employee
    {
        [Column("EmployeeID")]
        public int EmployeeId { get; set; }
        [Column("StoreID")]
        public int StoreId { get; set; }
        [Column("StoreEmployeeGroupID")]
        public int StoreEmployeeGroupId { get; set; }
        public string EmployeeNo { get; set; }
        public string Name { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Licence and insurance fields are nullable, so null means no value is stored for them.
        /// </summary>
        [Column("DLNumber")]
        public string? DlNumber { get; set; }
        [Column("DLExpDate")]
        public DateTime? DlExpDate { get; set; }
        public string? CarInsurancePolicyNo { get; set; }
        public DateTime? CarInsuranceExpDate { get; set; }
        public DateTime? CarRegistrationExpDate { get; set; }
        public DateTime? FoodHandlingExpDate { get; set; }
        /// <summary>
        /// BirthDate and EmployementDate are not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime BirthDate { get; set; }
        [Column("MaritalStatusID")]
        public byte MaritalStatusId { get; set; }
        public string SSNo { get; set; }
        public DateTime EmployementDate { get; set; }
        /// <summary>
        /// Null while no termination date is recorded.
        /// </summary>
        public DateTime? TerminationDate { get; set; }
        public bool IsSuspended { get; set; }
        public string? EmployeeCardData { get; set; }

        [Column("GenderID")]
        public byte? GenderId { get; set; }

        public string? CultureCode { get; set; }

        [Column("ThemeID")]
        public int ThemeId { get; set; }
        [Column("PermissionLevelID")]
        public int PermissionLevelId { get; set; }

        public string? Password { get; set; }
        public decimal CreditAmount { get; set; }
        [Column("UpdatedByID")]
        public int UpdatedById { get; set; }
        public DateTime UpdatedTime { get; set; }
        public bool IsClockInNeeded { get; set; }
        /// <summary>
        /// Maps to the lower-case color column.
        /// </summary>
        [Column("color")]
        public string Color { get; set; }
        public bool IsFullTime { get; set; }
        public string PayrollCode { get; set; }
        [Column("EmploymentStatusID")]
        public int EmploymentStatusId { get; set; }
        [Column("EmploymentTypeID")]
        public int EmploymentTypeId { get; set; }
        public string DesiredDays { get; set; }
        public string DesiredHours { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// EmploymentStatus and EmployeeFmd are single related records, and EmployeeFmd.Employee
        /// points back here by EmployeeId.
        /// </summary>
        public EmploymentStatus EmploymentStatus { get; set; }
        public EmployeeFmd EmployeeFmd { get; set; }
        /// <summary>
        /// Each list below is initialised empty, so a newly constructed Employee never exposes a
        /// null child list.
        /// </summary>
        public List<EmployeeWorkHour> EmployeeWorkHours { get; set; } = new List<EmployeeWorkHour>();
        public List<EmployeeKPINot> EmployeeKPINots { get; set; } = new List<EmployeeKPINot>();
        public List<EmployeeWage> EmployeeWages { get; set; } = new List<EmployeeWage>();
        public List<EmployeePosition> EmployeePositions { get; set; } = new List<EmployeePosition>();
        public List<EmployeeMileageReimbRate> EmployeeMileageReimbRates { get; set; } = new List<EmployeeMileageReimbRate>();
    }
}
