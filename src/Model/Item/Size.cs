/*
 * Item size with only its ID and a NameId, plus an unmapped, nullable Names list for localized
 * text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Item
{
    public class Size
    {
        [Column("SizeID")]
        public int SizeId { get; set; }

        [Column("NameID")]
        public int NameId { get; set; }

        [NotMapped]
        public IEnumerable<LocalizedName>? Names { get; set; }

    }
}
