/*
 * Carries one customer's survey submission: an invite string, delivery method, start time and
 * per-question responses, each a string tagged with its question type id.
 */
namespace Lib_Common.Shared.Dto
{
    public class SurveyQuestionResponseDTO
    {
        public int QuestionId { get; set; }

        public int SurveyQuestionTypeId { get; set; }

        public string Response { get; set; }
    }

    public class SurveyCustomerResponseDTO
    {
        public string Invite { get; set; }

        /// <summary>
        /// Defaults to 1 when not set.
        /// </summary>
        public byte DeliveryMethod { get; set; } = 1;

        public DateTime StartedOn { get; set; }

        public List<SurveyQuestionResponseDTO> QuestionResponses { get; set; } = new List<SurveyQuestionResponseDTO>();
    }
}
