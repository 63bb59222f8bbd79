/*
 * Holds one wage record per position: effective date, optional end date, pay type id and amount.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class EmployeeWageDTO
    {
		public short PositionId { get; set; }
		public DateTime EffectiveDate { get; set; }
		public DateTime? EndDate { get; set; }
		public byte WagePayTypeId { get; set; }
		public decimal Wage { get; set; }

	}
}
