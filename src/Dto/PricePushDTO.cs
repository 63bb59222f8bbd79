/*
 * Describes a price push. It records which brand and user created it, the source store, price
 * group and items, the destination hierarchy and stores, and the push's status, scheduled and
 * executed times and error text.
 */
using Lib_Common.Shared.DataPush;
using Lib_Common.Shared.Model.Item;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class PricePushDTO
    {
        /// <summary>
        /// Nullable, so an instance can exist with no id.
        /// </summary>
        public int? PricePushId { get; set; }
        public Guid BrandId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedByUserName { get; set; }
        public string SourceStoreKey { get; set; }
        public int SourcePriceGroupId { get; set; }

        public PriceGroupDTO PriceGroup { get; set; }
        public IEnumerable<PricePushItemDTO> SourcePricePushItems { get; set; }
        public string SourceItems { get; set; }
        /// <summary>
        /// Held as a string here, whereas PushDTO holds DestinationHierarchyId as an int.
        /// </summary>
        public string DestinationHierarchyId { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null unless something sets it to null.
        /// </summary>
        public IEnumerable<string> DestinationStoresList { get; set; } = new List<string>();
        public PushStatus Status { get; set; }
        public DateTime? ScheduledDate { get; set; }
        public DateTime? ExecutedDate { get; set; }
        public string ExecutionError { get; set; }
        public string Description { get; set; }
    }
}
