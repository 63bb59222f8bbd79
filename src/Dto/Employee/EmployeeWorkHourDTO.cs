/*
 * Holds one per-weekday availability entry, with start and end values stored as day-minute shorts.
 */
namespace Lib_Common.Shared.Dto.Employee
{
    public class EmployeeWorkHourDTO
    {
		public byte WeekDayNo { get; set; }
		public bool IsAvailable { get; set; }
		public short StartDayMinute { get; set; }
		public short EndDayMinute { get; set; }

	}
}
