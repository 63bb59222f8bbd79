/*
 * Holds one week day of a store's hours, identified by StoreID and a week day number. Each row
 * carries start and end values for the schedule, for order taking and for open and close, all
 * stored as short minute counts, and links to its StorePos.
 */
namespace Lib_Common.Shared.Model;

public class StoreHours
{
    public int StoreID { get; set; }
    public short WeekDayNo { get; set; }
    public short ScheduleStartDayMinute { get; set; }
    public short ScheduleEndDayMinute { get; set; }
    public short OrderTakingStartDayMinute { get; set; }
    public short OrderTakingEndDayMinute { get; set; }
    public short OpenDayMinute { get; set; }
    public short CloseDayMinute { get; set; }
    public StorePos Store { get; set; }
}
