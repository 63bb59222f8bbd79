/*
 * Lifecycle states of a push stored in one byte, numbered 0 (ppsNew) through 7 (ppsAborted);
 * Description attributes give readable labels such as "In Progress".
 */
using System.ComponentModel;

namespace Lib_Common.Shared.DataPush;

public enum PushStatus : byte
{
    [Description("New")]          ppsNew = 0,
    [Description("Scheduled")] ppsScheduled,
    [Description("Executed")]     ppsExecuted,
    [Description("Reverted")]     ppsReverted,
    [Description("Failed")]        ppsFailed,
    [Description("In Progress")]     ppsInProgress,
    [Description("Undo In Progress")]  ppsUndoInProgress,
    [Description("Aborted")]  ppsAborted
            
}
