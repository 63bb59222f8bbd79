/*
 * Culture row keyed by CultureId and linked to brands through BrandCultures, plus
 * GlobalCulturePos, a slimmer shape that carries only ID, code and name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Localization
{
    public class GlobalCulture
    {
		[Key]
		[Column("CultureID")]
		public int CultureId { get; set; }
		public string? CultureCode { get; set; }
		public string? Name { get; set; }
		public bool RightToLeft { get; set; }
		public int SortingIndex { get; set; }
		public string? Direction { get; set; }
		public IEnumerable<BrandCulture>? BrandCultures{ get; set; }
		/// <summary>
		/// Computed on every read from CultureCode by LocalizationHelper.GetPOSCultureCode; it has
		/// no setter and no stored value.
		/// </summary>
		public string PosCultureCode { get { return LocalizationHelper.GetPOSCultureCode(CultureCode); } }
    }

	public class GlobalCulturePos
	{
		[Column("CultureID")]
		public int CultureId { get; set; }
		public string? CultureCode { get; set; }
		public string? Name { get; set; }
	}
}
