/*
 * Ordinal positions for schedules, from First at 0 through Last at 4.
 */
namespace Lib_Common.Shared.Model.Schedule;

public enum OrdinalNumber
{
    First = 0,
    Second,
    Third,
    Fourth,
    Last
}
