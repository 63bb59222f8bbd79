/*
 * Pairs a KPI setup id with an active flag inside an employee's EmployeeKPINots list.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class EmployeeKPINotDTO
    {
		public int KPISetupId { get; set; }
		public bool IsActive { get; set; }
	}
}
