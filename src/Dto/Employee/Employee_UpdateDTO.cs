/*
 * Serves as the update request: every create field plus EmployeeId, which picks the employee to
 * change.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class Employee_UpdateDTO : Employee_CreateDTO
    {
		public int EmployeeId { get; set; }
    }
}
