/*
 * Recurrence periods from Daily (0) to Yearly (3), with Empty at 4.
 */
namespace Lib_Common.Shared.Model.Schedule;

public enum RecurrOccurencyEnum
{
    Daily = 0,
    Weekly,
    Monthly,
    Yearly,
    Empty
}
