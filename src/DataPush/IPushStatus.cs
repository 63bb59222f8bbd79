/*
 * Contract for types carrying a push status that callers can both read and change.
 */
using static Lib_Common.Shared.DataPush.PushStatus;

namespace Lib_Common.Shared.DataPush;

public interface IPushStatus
{
    public PushStatus Status { get; set; }
}
