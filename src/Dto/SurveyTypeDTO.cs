/*
 * Pairs a survey type id with its names in several cultures.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class SurveyTypeDTO
    {
		public int SurveyTypeId { get; set; }
		public IEnumerable<LocalizedText> Names { get; set; }
	}
}
