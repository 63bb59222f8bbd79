/*
 * One localized name row, whose NameCultureId key pairs a NameId with a CultureId, plus the name
 * text.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Localization
{
    public class LocalizedGlobalNamePos
    {
		[Column("NameCultureID")]
		public int NameCultureId { get; set; }
		[Column("NameID")]
		public int NameId { get; set; }
		[Column("CultureID")]
		public int CultureId { get; set; }
		public string? Name { get; set; }
	}
}
