/*
 * Links one survey answer to an answer group; only SurveyAnswerId is required, and SurveyAnswer
 * may hold the expanded answer.
 */
namespace Lib_Common.Shared.Dto
{
    public class SurveyAnswerGroupAnswerDTO
    {
        public int? SurveyAnswerGroupAnswerId { get; set; }

        public int? SurveyAnswerGroupId { get; set; }

        public int SurveyAnswerId { get; set; }

        public SurveyAnswerDTO SurveyAnswer { get; set; }
    }
}
