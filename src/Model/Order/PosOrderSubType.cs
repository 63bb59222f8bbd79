/*
 * Order subtype keyed by a byte OrderTypeSubId, with a NameId and unmapped Names that stay null
 * until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Order
{
    public class PosOrderSubType
    {
        [Column("OrderTypeSubID")]
        public byte OrderTypeSubId { get; set; }
        [Column("NameID")]
        public int NameId { get; set; }

        [NotMapped]
        public IEnumerable<LocalizedName> Names { get; set; }
    }
}
