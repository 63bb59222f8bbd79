using System;

namespace Lib_Common.Shared.Model.Order
{
    /// <summary>
    /// Kitchen make-line state for one unit of one item half, selected by ItemKey, HalfIndex and
    /// QuantityIndex.
    /// </summary>
    public class OrderItemMakeList
	{
		public bool IsNew { get; set; }
		public short ItemKey { get; set; }
		public short HalfIndex { get; set; }
		public int QuantityIndex { get; set; }
		public int ExtendedOrderNo { get; set; }
		public int ItemID { get; set; }
		public short HalfCount { get; set; }
		public bool IsPrinted { get; set; }

		/// <summary>
		/// Gets or sets the MakeStartTime.
		/// </summary>
		public DateTime? MakeStartTime { get; set; }

        /// <summary>
        /// Gets or sets the MakeEndTime.
        /// </summary>
        public DateTime? MakeEndTime { get; set; }

        /// <summary>
        /// Gets or sets the CookStartTime.
        /// </summary>
        public DateTime? CookStartTime { get; set; }

        /// <summary>
        /// Gets or sets the CookEndTime.
        /// </summary>
        public DateTime? CookEndTime { get; set; }
		/// <summary>
		/// Added and removed flags come with who and when, and those stay null while the flag is
		/// false.
		/// </summary>
		public bool IsAdded { get; set; }
		public int? AddedByID { get; set; }
		public DateTime? AddedTime { get; set; }
		public bool IsRemoved { get; set; }
		public int? RemovedByID { get; set; }
		public DateTime? RemovedTime { get; set; }
        public short? ItemRecID { get; set; }
        public DateTime? PrepStartTime { get; set; }
        public DateTime? PrepEndTime { get; set; }
    }
}
