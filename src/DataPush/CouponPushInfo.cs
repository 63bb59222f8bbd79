/*
 * Describes a coupon push. CouponPushInfo is the payload, serialized by Newtonsoft under camelCase
 * keys. CouponPushMeta fills its generic base's static tables with the coupon actions and the
 * actions each status allows. The static constructor builds the action catalogue first and then
 * the state table, whose entries are looked up in that catalogue, so both tables hold the same
 * PushStatusAction objects. Statics live on the closed type PushMetadataAbstract<CouponPushInfo>,
 * so these tables stay apart from the price push tables.
 */
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.DataPush
{
    public class CouponPushInfo
    {
        [JsonProperty("couponId")]
        public int CouponId { get; set; }

        [JsonProperty("coupon")]
        public CouponDTO Coupon { get; set; }

        [JsonProperty("backOfficeVisibility")]
        public BoolAttribAction BackOfficeVisibility { get; set; }

        [JsonProperty("activationStatus")]
        public BoolAttribAction ActivationStatus { get; set; }

        [JsonProperty("isDoNotOverwrite")]
        public bool IsDoNotOverwrite { get; set; }

        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }

        [JsonProperty("isOfferedInStore")]
        public bool IsOfferedInStore { get; set; }

        [JsonProperty("isHidden")]
        public bool IsHidden { get; set; }

        [JsonProperty("isOfferedOnline")]
        public bool IsOfferedOnline { get; set; }

        [JsonProperty("isHiddenOnline")]
        public bool IsHiddenOnline { get; set; }

        [JsonProperty("isBoxTopper")]
        public bool IsBoxTopper { get; set; }

        [JsonProperty("boxTopperValidDays")]
        public short BoxTopperValidDays { get; set; }

        [JsonProperty("isAutoApply")]
        public bool IsAutoApply { get; set; }

        [JsonProperty("startDate")]
        public DateTime? StartDate { get; set; }

        [JsonProperty("endDate")]
        public DateTime? EndDate { get; set; }

        [JsonProperty("isTimeSensitive")]
        public bool IsTimeSensitive { get; set; }

        [JsonProperty("isAppOnly")]
        public bool IsAppOnly { get; set; }

        [JsonProperty("isOnlineProfileRequired")]
        public bool IsOnlineProfileRequired { get; set; }

        /// <summary>
        /// The three lists start empty, so a new instance can be filled without null checks and
        /// serializes as empty arrays.
        /// </summary>
        [JsonProperty("couponSchedules")]
        public List<CouponSchedule> CouponSchedules { get; set; } = new List<CouponSchedule>();

        [JsonProperty("couponPushOtsts")]
        public List<CouponPushOtSt> CouponPushOtsts { get; set; } = new List<CouponPushOtSt>();

        /// <summary>
        /// Serialized under the key couponChannels rather than the property name, so JSON producers
        /// must use that key.
        /// </summary>
        [JsonProperty("couponChannels")]
        public List<CouponInfoCodeChannel> CouponInfoCodeChannels { get; set; } = new List<CouponInfoCodeChannel>();
    }

    public class CouponPushMeta : PushMetadataAbstract<CouponPushInfo>
    {
        /// <summary>
        /// Builds every coupon action, keyed by its description string. The third argument is the
        /// status set once the handler returns a result not marked ppsFailed. ShowStores, Edit and
        /// Delete pass null and leave the status unchanged.
        /// </summary>
        private static List<PushStatusAction> GetActions()
        {
            return new List<PushStatusAction>
            {
                new (PushAction.paShowStores.GetDescription(), PushAction.paShowStores, null),
                new (PushAction.paEdit.GetDescription(), PushAction.paEdit, null),
                new (PushAction.paDelete.GetDescription(), PushAction.paDelete, null),
                new (PushAction.paSchedule.GetDescription(), PushAction.paSchedule, PushStatus.ppsScheduled),
                new (PushAction.paPushNow.GetDescription(), PushAction.paPushNow, PushStatus.ppsExecuted),
                new (PushAction.paUndo.GetDescription(), PushAction.paUndo, PushStatus.ppsReverted),
                new (PushAction.paAbort.GetDescription(), PushAction.paAbort, PushStatus.ppsAborted)
            };
        }

        /// <summary>
        /// Each action is fetched by id from Actions, which throws if Actions is still null or an
        /// id is missing, so every id used here must appear in GetActions. A status with no entry
        /// here, such as ppsFailed, gets an empty list from GetAvailableActions. Example: a new
        /// push offers ShowStores, PushNow and Schedule. PushNow moves it to ppsExecuted, which
        /// offers ShowStores and Undo. Undo moves it to ppsReverted, which allows ShowStores, Edit
        /// and Delete.
        /// </summary>
        private static List<PushState> GetStates()
        {
            var list = new List<PushState>();

            var ppsScheduled = new PushState
            {
                Status = PushStatus.ppsScheduled,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paShowStores.GetDescription()),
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

            var ppsExecuted = new PushState
            {
                Status = PushStatus.ppsExecuted,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paShowStores.GetDescription()),
                    GetActionById(PushAction.paUndo.GetDescription()),
                }
            };
            list.Add(ppsExecuted);

            var ppsReverted = new PushState
            {
                Status = PushStatus.ppsReverted,
                Actions = new List<PushStatusAction>
                {
                    GetActionById(PushAction.paShowStores.GetDescription()),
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
                    GetActionById(PushAction.paShowStores.GetDescription()),
                    GetActionById(PushAction.paPushNow.GetDescription()),
                    GetActionById(PushAction.paSchedule.GetDescription())
                }
            };
            list.Add(ppsNew);

            // While a push runs, Abort is the only choice; it sets ppsAborted, which allows Edit
            // and Delete.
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
        /// Runs once, before the first CouponPushMeta is created. Actions must be assigned before
        /// States because GetStates looks every action up in Actions.
        /// </summary>
        static CouponPushMeta()
        {
            Actions = GetActions();
            States = GetStates();
            Label = "coupon";
        }

        /// <summary>
        /// Stores a schedulable, editable setting with no default time in the static
        /// ScheduleSetting. That property stays null until an instance is created and is shared by
        /// every coupon metadata instance.
        /// </summary>
        public CouponPushMeta() : base(new ScheduleSetting(ScheduleType.ppsSchedulableEditable)) { }
    }

    /// <summary>
    /// Typed coupon push: the Push record fields plus Data, whose Object holds the CouponPushInfo
    /// payload.
    /// </summary>
    public class CouponPush : PushTyped<CouponPushMeta, CouponPushInfo> { }

}
