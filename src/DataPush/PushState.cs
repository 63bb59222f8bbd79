using System.Collections.Generic;

namespace Lib_Common.Shared.DataPush
{
    /// <summary>
    /// Pairs a status with the actions allowed from it.
    /// </summary>
    public class PushState
    {
        public PushStatus Status { get; set; }
        public List<PushStatusAction> Actions { get; set; } = new List<PushStatusAction>(); // contains all supported actions in the current status for current push
    }
}
