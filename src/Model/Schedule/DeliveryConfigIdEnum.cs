/*
 * Schedule delivery modes with explicit ids: specific date is 1 and recurring is 2.
 */
namespace Lib_Common.Shared.Model.Schedule;

public enum DeliveryConfigIdEnum
{
    SpecificDate = 1,
    Recurring = 2
}
