/*
 * Gives the shared employee shape for the create and update requests. It holds personal,
 * licensing, employment and login fields, plus five child collections: work hours, KPI settings,
 * wages, positions and mileage rates. Employee_CreateDTO inherits it unchanged, and
 * Employee_UpdateDTO extends that class with EmployeeId, so a field added here appears in both
 * requests. Only EmployeeNo and Password carry validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Lib_Common.Shared.Dto.Employee
{
    public abstract class EmployeeBaseDTO
    {
		public int HomeStoreId { get; set; }
		public int StoreId { get; set; }
		public int StoreEmployeeGroupId { get; set; }
		/// <summary>
		/// StringLength rejects an empty string and anything longer than 10 characters. A null
		/// value passes, because the attribute checks only non-null strings.
		/// </summary>
		[StringLength(10, MinimumLength = 1, ErrorMessage = "The field must contain no more than 10 characters.")]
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
		public string DlNumber { get; set; }
		public DateTime? DlExpDate { get; set; }
		public string CarInsurancePolicyNo { get; set; }
		public DateTime? CarInsuranceExpDate { get; set; }
		public DateTime? CarRegistrationExpDate { get; set; }
		public DateTime? FoodHandlingExpDate { get; set; }
		public DateTime BirthDate { get; set; }
		public byte MaritalStatusId { get; set; }
		public string SSNo { get; set; }
		public DateTime EmployementDate { get; set; }
		public DateTime? TerminationDate { get; set; }
		public bool IsSuspended { get; set; }
		public string EmployeeCardData { get; set; }
		public string CultureCode { get; set; }
		/// <summary>
		/// Follows the same rule as EmployeeNo with a 50-character ceiling: "" fails, a
		/// 51-character value fails, and null passes.
		/// </summary>
		[StringLength(50, MinimumLength = 1, ErrorMessage = "The field must contain no more than 50 characters.")]
		public string Password { get; set; }
		public decimal CreditAmount { get; set; }
		public bool IsClockInNeeded { get; set; }
		public string Comment { get; set; }
		public byte? GenderId { get; set; }
		public int ThemeId { get; set; }
		public int PermissionLevelId { get; set; }
		public string Color { get; set; }
		public bool IsFullTime { get; set; }
		public string PayrollCode { get; set; }
		public int EmploymentStatusId { get; set; }
		public int EmploymentTypeId { get; set; }
		public string DesiredDays { get; set; }
		public string DesiredHours { get; set; }
		public string Fmd { get; set; }
		/// <summary>
		/// Each collection starts empty, so a new instance can be enumerated without a null check.
		/// The same holds for one deserialized from a payload that omits the list.
		/// </summary>
		public List<EmployeeWorkHourDTO> EmployeeWorkHours { get; set; } = new List<EmployeeWorkHourDTO>();
		public List<EmployeeKPINotDTO> EmployeeKPINots { get; set; } = new List<EmployeeKPINotDTO>();
		public List<EmployeeWageDTO> EmployeeWages { get; set; } = new List<EmployeeWageDTO>();
		public List<EmployeePositionDTO> EmployeePositions { get; set; } = new List<EmployeePositionDTO>();

		public List<EmployeeMileageReimbRateDTO> EmployeeMileageReimbRates { get; set; } = new List<EmployeeMileageReimbRateDTO>();
    }
}
