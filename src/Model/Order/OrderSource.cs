/*
 * Order source keyed by a byte SourceId, with a NameId and unmapped Names for its localized text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Order
{
	public class OrderSource
	{
		[Column("SourceID")]
		public byte SourceId { get; set; }

		[Column("NameID")]
		public int NameId { get; set; }

		[NotMapped]
		public IEnumerable<LocalizedName> Names { get; set; }
	}
}
