/*
 * Holds survey data returned to a customer: brand, survey body, culture, email, incentive text,
 * error message and a preview flag. Body is read and written through SurveyBodyDTOJsonConvertor,
 * and IncentiveDescription starts as an empty list.
 */
using Lib_Common.Shared.Json;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
	public class SurveyResponseDTO
	{
		public SurveyResponseDTO()
		{
			IncentiveDescription = new List<LocalizedText>();
		}

		public BrandShortDTO Brand { get; set; }
		[JsonConverter(typeof(SurveyBodyDTOJsonConvertor))]
		public SurveyBodyDTO Body { get; set; }
		public string CustomerCulture { get; set; }
		public string ErrorMessage { get; set; }
		public string Email { get; set; }
		public List<LocalizedText> IncentiveDescription { get; set; }
		public bool IsPreviewMode { get; set; }
	}
}
