/*
 * Describes one push of a given PushType for a brand: who created it and when, the destination
 * hierarchy id and stores, its status, optional scheduled and executed times, and any execution
 * error text. It implements IPushStatus.
 */
using Lib_Common.Shared.DataPush;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class PushDTO : IPushStatus
    {
        public int PushId { get; set; }
        public Guid BrandId { get; set; }
        public PushType PushType { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedByUserName { get; set; }
        public int DestinationHierarchyId { get; set; }
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public IEnumerable<string> DestinationStoresList { get; set; } = new List<string>();
        public PushStatus Status { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public DateTime? ExecutedDate { get; set; }
        public string ExecutionError { get; set; }
        public string Description { get; set; }
    }
}
