/*
 * Carries two SurveySmall sequences, one for surveys with exactly one question and one for surveys
 * with several. Nothing here checks that split.
 */
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Dto
{
    public class SurveyWithQuestionDTO
    {
		public IEnumerable<SurveySmall> SurveysWithExactlyOneQuestion { get; set; }
		public IEnumerable<SurveySmall> SurveysWithMultipleQuestion { get; set; }
	}
}
