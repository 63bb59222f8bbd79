/*
 * Base for push metadata: static tables of actions and of the actions each status allows, a label
 * and a schedule setting, plus an instance Object holding the payload. Statics belong to each
 * closed generic type, so each payload type T keeps its own tables, filled by the derived class's
 * static constructor. PushTyped attaches such metadata to a Push record.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Lib_Common.Shared.DataPush
{
    public abstract class PushMetadataAbstract<T> where T : class
    {
        /// <summary>
        /// Static, so each call to the constructor that takes a setting replaces the value for
        /// every instance of this closed type.
        /// </summary>
        public static ScheduleSetting ScheduleSetting { get; private set; }

        // This list describes which actions a push can execute in a concrete state.
        public static List<PushState> States { get; protected set; }

        public static List<PushStatusAction> Actions { get; protected set; } // Store all the actions for current push entity
        public static string Label { get; protected set; }

        public PushMetadataAbstract(ScheduleSetting sSettings)
        {
            ScheduleSetting = sSettings;
        }

        public PushMetadataAbstract()
        {
        }


        public T Object { get; set; }

        /// <summary>
        /// Does nothing if Actions is unset or no action has the id. Because States entries share
        /// these objects, the handler also shows up in GetAvailableActions results.
        /// </summary>
        public static void SetActionHandler(string actionId, OnPushActionExecute handler)
        {
            if(Actions == null) return;
            var action = Actions.FirstOrDefault(x => x.ActionId == actionId);
            if (action == null) return;
            action.Handler = handler;
        }

        /// <summary>
        /// Uses First, so it throws when no action has the id.
        /// </summary>
        public static PushStatusAction GetActionById(string actionId)
        {
            return Actions.First(x => x.ActionId == actionId);
        }

        /// <summary>
        /// SingleOrDefault throws if two states share a status. An unknown status yields a new
        /// empty list. A known status returns the state's own list, so changes to that list alter
        /// the table.
        /// </summary>
        public static List<PushStatusAction> GetAvailableActions(IPushStatus pStatus)
        {
            var result = new List<PushStatusAction>();
            var pState = States.SingleOrDefault(x => x.Status == pStatus.Status);
            if(pState == null) return result;
            return pState.Actions;
        }
    }

    /// <summary>
    /// New type of push with specific business functions
    /// </summary>
    [NotMapped]
    public class PushTyped<T,K> : Push where T:PushMetadataAbstract<K> where K:class
    {
        [NotMapped]
        public T Data { get; set; }
    }
}
