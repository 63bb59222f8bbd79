/*
 * Description text for one DescriptionID and culture, storing one culture code and exposing it in
 * two spellings.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Localization
{
    public class LocalizedDescription
	{
		private string _cultureCode;

		[Column("DescriptionID")]
		public int Id { get; set; }
		/// <summary>
		/// Reading turns en-us into en-US and sp-mx into es-MX; any other code, including null,
		/// comes back unchanged.
		/// </summary>
		public string CultureCode 
		{
			get
			{
				if (_cultureCode == "en-us")
				{
					return "en-US";
				} else if (_cultureCode == "sp-mx")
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
				} else if (_cultureCode == "es-MX")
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

		[Column("Description")]
		public string Name { get; set; }
    }
}
