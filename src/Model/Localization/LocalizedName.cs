/*
 * Localized name for one NameID and culture, with one stored culture code shown in two spellings.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Localization
{
    public class LocalizedName
    {
		private string _cultureCode;

		[Column("NameID")]
		public int NameId { get; set; }
		/// <summary>
		/// Reading maps en-us to en-US and sp-mx to es-MX; other values pass through unchanged.
		/// </summary>
		public string CultureCode
		{
			get
			{
				if (_cultureCode == "en-us")
				{
					return "en-US";
				}
				else if (_cultureCode == "sp-mx")
				{
					return "es-MX";
				}
				return _cultureCode;
			}
			set
			{
				_cultureCode = value;
			}
		}

		[NotMapped]
		public string POSCultureCode
		{
			get
			{
				if (_cultureCode == "en-US")
				{
					return "en-us";
				}
				else if (_cultureCode == "es-MX")
				{
					return "sp-mx";
				}
				return _cultureCode;
			}
			set
			{
				_cultureCode = value;
			}
		}

		[Column("Name")]
		public string Name { get; set; }
	}
}
