/*
 * Holds one dated mileage reimbursement rate in an employee's EmployeeMileageReimbRates list.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class EmployeeMileageReimbRateDTO
    {
		public DateTime EffectiveDate { get; set; }
		public decimal Rate { get; set; }
	}
}
