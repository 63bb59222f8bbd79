/*
 * Serves as the create request for an employee; it adds nothing to EmployeeBaseDTO and is the base
 * of the update request.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class Employee_CreateDTO : EmployeeBaseDTO
    {

	}
}
