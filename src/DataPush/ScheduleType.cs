/*
 * Byte-sized scheduling options, from not schedulable (0) to schedulable and editable (2).
 */
namespace Lib_Common.Shared.DataPush;

public enum ScheduleType : byte
{
    pssNotSchedulable = 0,
    ppsSchedulableNotEditable,
    ppsSchedulableEditable
}
