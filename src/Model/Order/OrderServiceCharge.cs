/*
 * Service charge on an order with its amount, tax and Overwritten flag, broken down into detail
 * rows that carry their own amount, tax ID, tax name and names.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderServiceCharge
    {
        public int ServiceChargeID { get; set; }
        public decimal Amount { get; set; }
        public bool Overwritten { get; set; }
        public decimal Tax { get; set; }

        /// <summary>
        /// Not initialised, so null until assigned.
        /// </summary>
        public List<OrderServiceChargeDetail> OrderServiceChargeDetails { get; set; }
    }

    public class OrderServiceChargeDetail
    {
        public int ServiceChargeId { get; set; }
        public string? Name { get; set; }
        public string? Names { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable Amount on OrderServiceCharge.
        /// </summary>
        public decimal? Amount { get; set; }
        public bool Overwritten { get; set; }
        public decimal Tax { get; set; }
        public int? TaxId { get; set; }        
        public int? TextId { get; set; }
        public string? TaxName { get; set; }
    }
}
