/*
 * One push action: its id, kind and optional target status, plus a handler and context attached
 * later. ExecuteActionHandler runs the handler and applies the target status to its result.
 */
using System.Threading.Tasks;

namespace Lib_Common.Shared.DataPush
{
    public class PushStatusAction
    {
        public string ActionId { get; private set; }
        public PushAction Action { get; private set; }
        public PushStatus? NewStatus { get; private set; }

        /// <summary>
        /// This is function to execute when action is executed
        /// </summary>
        public OnPushActionExecute Handler { get; set; }
        public IPushStatus Context { get; private set; }

        public PushStatusAction(string actionId, PushAction action, PushStatus? newStatus)
        {
            this.ActionId = actionId;
            this.Action = action;
            this.NewStatus = newStatus;
        }

        public void SetContext(IPushStatus context)
        {
            Context = context;
        }

        /// <summary>
        /// Returns null without calling the handler unless both Handler and the context from
        /// SetContext are set. A non-null result must implement IPushStatus, or the cast throws.
        /// Example: PushNow with NewStatus ppsExecuted and a result in ppsInProgress ends as
        /// ppsExecuted, while a result marked ppsFailed keeps ppsFailed.
        /// </summary>
        public async Task<object> ExecuteActionHandler()
        {
            if (Handler == null || Context == null)
                return null;

            object result = await Handler(this);

            if (NewStatus != null && result != null && ((IPushStatus)result).Status != PushStatus.ppsFailed)
                ((IPushStatus)result).Status = NewStatus.Value;

            return result;
        }
    }
}
