/*
 * Pairs a selection type id with its localized names; Names has no default and may be null.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class SurveyAnswerSelectionTypeDTO
    {
        public int SurveyAnswerSelectionTypeId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }
    }
}
