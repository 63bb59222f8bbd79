/*
 * Read form of a survey answer group: it carries the raw SurveyAnswerSelectionTypeId alongside an
 * optional expanded SurveyAnswerSelectionType object, and embeds full answer objects instead of
 * ids.
 */
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Dto
{
    public class SurveyAnswerGroupDTO
    {        
        public int? SurveyAnswerGroupId { get; set; }

        public string BrandId { get; set; }

        public string Name { get; set; }

        public int SurveyAnswerSelectionTypeId { get; set; }

        public bool IsActive { get; set; }

        public AnswersDirection AnswersDirection { get; set; }

        public SurveyAnswerSelectionTypeDTO SurveyAnswerSelectionType { get; set; }

        /// <summary>
        /// Starts as an empty list, so a group read without answers iterates as empty rather than
        /// null.
        /// </summary>
        public IEnumerable<SurveyAnswerDTO> Answers { get; set; } = new List<SurveyAnswerDTO>();
    }
}
