/*
 * Describes a price push. PricePushInfo carries the store key, the price group and its type, and
 * the item ids. PricePushMeta fills the static action and state tables of
 * PushMetadataAbstract<PricePushInfo> in the same way as the coupon metadata, but has no
 * ShowStores action. Its static constructor fills Actions before States, because state entries are
 * looked up in Actions.
 */
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model.PricePush;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.DataPush
{
    public class PricePushInfo
    {
        [JsonProperty("storeKey")]
        public string StoreKey { get; set; }

        [JsonProperty("priceGroupId")]
        public int PriceGroupId { get; set; }

        [JsonProperty("priceGroup")]
        public PriceGroupDTO PriceGroup { get; set; }

        [JsonProperty("priceGroupType")]
        public PriceGroupTypeEnum PriceGroupType { get; set; }

        /// <summary>
        /// Starts as a shared empty array rather than null, so a new instance can be iterated or
        /// its Length read safely.
        /// </summary>
        [JsonProperty("items")]
        public int[] Items { get; set; } = Array.Empty<int>();
    }

    public class PricePushMeta : PushMetadataAbstract<PricePushInfo>
    {
        /// <summary>
        /// Each action is keyed by its description string. Edit and Delete carry no new status; the
        /// others name the status set once their handler returns a result not marked ppsFailed.
        /// </summary>
        private static List<PushStatusAction> GetActions()
        {
            return new List<PushStatusAction>
            {
                new (PushAction.paEdit.GetDescription(), PushAction.paEdit, null),
                new (PushAction.paDelete.GetDescription(), PushAction.paDelete, null),
                new (PushAction.paSchedule.GetDescription(), PushAction.paSchedule, PushStatus.ppsScheduled),
                new (PushAction.paPushNow.GetDescription(), PushAction.paPushNow, PushStatus.ppsExecuted),
                new (PushAction.paUndo.GetDescription(), PushAction.paUndo, PushStatus.ppsReverted),
                new (PushAction.paAbort.GetDescription(), PushAction.paAbort, PushStatus.ppsAborted)
            };
        }

        /// <summary>
        /// Every state entry reuses a PushStatusAction object from Actions through GetActionById,
        /// so a handler attached with SetActionHandler is seen here too. Example: a new price push
        /// offers PushNow and Schedule. PushNow leads to ppsExecuted, whose only action is Undo.
        /// Undo leads to ppsReverted, which allows Edit and Delete.
        /// </summary>
        private static List<PushState> GetStates()
        {
            // Це "статусна машина" універсально, завдяки якій описуються ті дії, які необхідно виконувати над пушем (елемент у черзі на оновлення) на основі його поточного стану

            var list = new List<PushState>();

            var ppsScheduled = new PushState
            {
                Status = PushStatus.ppsScheduled,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paEdit.GetDescription()),
                    GetActionById(PushAction.paDelete.GetDescription()),
                }
            };
            list.Add(ppsScheduled);

            var ppsAborted = new PushState
            {
                Status = PushStatus.ppsAborted,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paEdit.GetDescription()),
                    GetActionById(PushAction.paDelete.GetDescription()),
                }
            };
            list.Add(ppsAborted);

            // Unlike coupons, an executed price push offers only Undo and no store listing.
            var ppsExecuted = new PushState
            {
                Status = PushStatus.ppsExecuted,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paUndo.GetDescription()),
                }
            };
            list.Add(ppsExecuted);

            var ppsReverted = new PushState
            {
                Status = PushStatus.ppsReverted,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paEdit.GetDescription()),
                    GetActionById(PushAction.paDelete.GetDescription())
                }
            };
            list.Add(ppsReverted);

            var ppsNew = new PushState
            {
                Status = PushStatus.ppsNew,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paPushNow.GetDescription()),
                    GetActionById(PushAction.paSchedule.GetDescription())
                }
            };
            list.Add(ppsNew);

            var ppsInProgress = new PushState
            {
                Status = PushStatus.ppsInProgress,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paAbort.GetDescription())
                }
            };
            list.Add(ppsInProgress);

            return list;
        }

        /// <summary>
        /// Fills this type's tables once, before the first PricePushMeta is created. Swapping the
        /// first two assignments would make GetStates throw on a null Actions.
        /// </summary>
        static PricePushMeta()
        {
            Actions = GetActions();
            States = GetStates();
            Label = "price";
        }

        /// <summary>
        /// Stores the schedulable, editable setting in the static ScheduleSetting of the price base
        /// type.
        /// </summary>
        public PricePushMeta() : base(new ScheduleSetting(ScheduleType.ppsSchedulableEditable)) { }
    }

}
