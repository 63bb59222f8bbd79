/*
 * Describes one survey answer for a brand, with localized names that start empty and an id that
 * may be null.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class SurveyAnswerDTO
    {
        public int? SurveyAnswerId { get; set; }

        public string BrandId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; } = new List<LocalizedText>();
    }
}
