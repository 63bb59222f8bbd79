/*
 * Seven push actions stored in one byte, numbered 0 (paUndo) to 6 (paAbort); each Description
 * repeats the member's own name.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.DataPush;

public enum PushAction : byte
{
    [Description("paUndo")           ]paUndo,
    [Description("paEdit")           ]paEdit,
    [Description("paDelete")        ]paDelete,
    [Description("paShowStores")    ]paShowStores,
    [Description("paSchedule")      ]paSchedule,
    [Description("paPushNow")       ]paPushNow,
    [Description("paAbort")          ]paAbort,
}
