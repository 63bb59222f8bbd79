/*
 * Input form of an answer group: unlike the read form it refers to answers only by integer ids and
 * has no expanded selection type.
 */
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Dto
{
    public class SurveyAnswerGroup_CreateDTO
    {
        public int? SurveyAnswerGroupId { get; set; }

        public string BrandId { get; set; }

        public string Name { get; set; }

        public int SurveyAnswerSelectionTypeId { get; set; }

        public bool IsActive { get; set; }

        public AnswersDirection AnswersDirection { get; set; }

        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        public int[] Answers { get; set; } = Array.Empty<int>();
    }
}
