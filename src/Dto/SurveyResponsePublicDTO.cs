/*
 * Gives the public JSON row for one answered question, flattening store, order, survey,
 * questionnaire, question and answer into lowercase keys. A missing orderid, day or questionid
 * leaves 0 or DateTime.MinValue, while maxrating stays null.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public record SurveyResponsePublicDTO
    {
		/// <summary>
		/// DisallowNull allows the key to be omitted but makes deserialization throw when the key
		/// is present with a null value. The same rule applies to the text fields below that carry
		/// it.
		/// </summary>
		[JsonProperty("storekey", Required = Required.DisallowNull)]
		public string StoreKey { get; set; }
		[JsonProperty("orderid")]
		public int OrderId { get; set; }
		[JsonProperty("day")]
		public DateTime Day { get; set; }
		[JsonProperty("surveyid")]
		public int SurveyId { get; set; }
		[JsonProperty("timecompleted")]
		public DateTime TimeCompleted { get; set; }
		[JsonProperty("questionnairename", Required = Required.DisallowNull)]
		public string QuestionnaireName { get; set; }
		[JsonProperty("questionnairetype", Required = Required.DisallowNull)]
		public string QuestionnaireType { get; set; }
		[JsonProperty("questioncategory", Required = Required.DisallowNull)]
		public string QuestionCategory { get; set; }
		[JsonProperty("question", Required = Required.DisallowNull)]
		public string Question { get; set; }
		[JsonProperty("answer", Required = Required.DisallowNull)]
		public string Answer { get; set; }
		[JsonProperty("answer_raw")]
		public string AnswerRaw { get; set; }
		[JsonProperty("maxrating")]
		public int? MaxRating { get; set; }
		[JsonProperty("questionid")]
		public int QuestionId { get; set; }
	}
}
