/*
 * Links an employee to a position id with an optional start date and a suspended flag.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class EmployeePositionDTO
    {
		public short PositionId { get; set; }
		public DateTime? StartDate { get; set; }
		public bool IsSuspended { get; set; }
	}
}
