/*
 * Describes a store's delivery zone: a color, a charge, a driver reimbursement, a minimum order
 * amount, a type, an optional limited-time flag, localized text, an outline of points and weekly
 * schedules. Every scalar is nullable, so a partly filled zone can hold nulls.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Lib_Common.Shared.Model
{
    public class DeliveryZone
    {
        public int? ZoneID { get; set; }

        public int? StoreID { get; set; }

        public string Color { get; set; }

        public decimal? ZoneCharge { get; set; }

        public decimal? ZoneReimbursement { get; set; }

        public int? ZoneTypeID { get; set; }

        public string Description { get; set; }

        public decimal? ZoneMinDeliveryAmount { get; set; }

        public bool? LimitedTime { get; set; }


        public string Name { get; set; }

        /// <summary>
        /// Holds the zone outline as a list of points, each ordered by its
        /// DeliveryZonePoint.PointIndex. The list is null until it is assigned.
        /// </summary>
        public List<DeliveryZonePoint> Points { get; set; }

        public IEnumerable<DeliveryZoneSchedule> Schedules { get; set; }

    }
}
