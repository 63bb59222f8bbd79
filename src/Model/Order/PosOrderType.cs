/*
 * Order type keyed by a byte OrderTypeId, with name and description IDs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Order
{
    public class PosOrderType
    {
        [Column("OrderTypeID")]
        public byte OrderTypeId { get; set; }
        [Column("DescriptionID")]
        public int DescriptionId { get; set; }
        [Column("NameID")]
        public int NameId { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null, unlike Names on PosOrderSubType, so it can be
        /// enumerated before names are attached.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedName> Names { get; set; } = new List<LocalizedName>();
    }
}
