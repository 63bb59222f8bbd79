/*
 * Holds one queued data push as a database record. It stores brand, creator, destination stores,
 * status, schedule and execution results, a soft-delete flag and a row version, plus the push type
 * and its payload as JSON. Two unmapped properties parse JSON columns into lists on every read and
 * fall back to empty lists instead of failing.
 */
using Lib_Common.Shared.Model.PricePush;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.DataPush
{
    public class Push : IPushStatus
    {
        #region Properties

        [Key]
        public int PushId { get; set; }

        public Guid BrandId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }

        [NotMapped]
        public string CreatedByUserName { get; set; }

        public int DestinationHierarchyId { get; set; }
        public string DestinationStores { get; set; }

        /// <summary>
        /// GetAvailableActions reads this through IPushStatus to pick the allowed actions.
        /// ExecuteActionHandler can overwrite it on the object a handler returns.
        /// </summary>
        public PushStatus Status { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public DateTime? ExecutedDate { get; set; }
        public string ExecutionError { get; set; }
        public string Description { get; set; }
        public string ScheduledExecLog { get; set; }
        public bool IsDeleted { get; set; }
        public byte[] RowVersion { get; set; }

        #endregion

        #region Custom properties

        /// <summary>
        /// Default to ptUnknown and an empty string; PushTypeResolver maps PushType values to the
        /// matching metadata types.
        /// </summary>
        public PushType PushType { get; set; } = PushType.ptUnknown;
        public string DataJson { get; set; } = string.Empty;

        /// <summary>
        /// Parses DestinationStores as a JSON integer array on every read, so "[3,7]" gives [3, 7].
        /// Null, empty or malformed text, or the literal null, gives an empty list. The list is new
        /// each time, so adding to it leaves DestinationStores unchanged.
        /// </summary>
        [NotMapped]
        public List<int> DestinationStoresList {
            get { 
                {
                    var result = new List<int>();
                    if (string.IsNullOrEmpty(DestinationStores))
                        return result;
                    try
                    {
                        result = JsonConvert.DeserializeObject<List<int>>(DestinationStores) ?? result;
                    }
                    catch { }
                    return result;
                }
            }
        }

        public string SnapshotFileName { get; set; }
        
        /// <summary>
        /// Checks only for null, so an empty string reaches the deserializer. Whether that returns
        /// null or throws, the caller gets an empty list, as with malformed JSON.
        /// </summary>
        [NotMapped]
        public List<PushScheduledExecData> ScheduledExecLogItems
        {
            get 
            {
                var result = new List<PushScheduledExecData>();
                if (ScheduledExecLog == null)
                    return result;
                try 
                {
                    var data = JsonConvert.DeserializeObject<List<PushScheduledExecData>>(ScheduledExecLog);
                    if (data != null)
                        result = data;
                }
                catch{}
                return result;
            }
        }

        #endregion
    }
}
