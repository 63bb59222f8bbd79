/*
 * Records one driver dispatch from a store on a business date. It holds the dispatch and
 * driver-back times, a delivered flag, the order count, and whether the dispatch was cashed out
 * and under which cash-out id.
 */
using System;

namespace Lib_Common.Shared.Model
{
    public class DeliveryDispatch
    {
        public int DispatchID { get; set; }

        public int StoreID { get; set; }

        public int DriverID { get; set; }

        public DateTime BUSDate { get; set; }

        public DateTime DispatchTime { get; set; }

        public bool IsDelivered { get; set; }

        public DateTime DriverBackTime { get; set; }

        /// <summary>
        /// The count is a byte, so it holds 0 to 255 orders per dispatch.
        /// </summary>
        public byte OrderCount { get; set; }

        public bool CashedOut { get; set; }

        public int CashOutID { get; set; }

    }
}
