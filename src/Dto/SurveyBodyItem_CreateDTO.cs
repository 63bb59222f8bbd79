/*
 * Mirrors the survey body item hierarchy for input: the same kinds of item, each setting its
 * BodyItemType in its constructor, but without JsonProperty key names and without the question
 * block helpers. Child lists hold the create-side base type, and a question's expanded Question
 * object is left out of JSON, so in serialized form a question refers to its question only by
 * QuestionId.
 */
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class SurveyBodyItem_CreateDTO
    {
        /// <summary>
        /// Init-only and set only in subclass constructors, so a plain base instance keeps the
        /// enum's default value.
        /// </summary>
        public BodyItemType Type { get; init; } 
    }

    public class LocalizedBodyItem_CreateDTO : SurveyBodyItem_CreateDTO
    {
        public List<LocalizedText> Names { get; set; }
    }

    public class SurveyBodyItem_PageBreak_CreateDTO : SurveyBodyItem_CreateDTO
    {
        public SurveyBodyItem_PageBreak_CreateDTO()
        {
            Type = BodyItemType.bitPageBreak;
        }
    }

    public class SurveyBodyItem_Title_CreateDTO : LocalizedBodyItem_CreateDTO
    {
        public SurveyBodyItem_Title_CreateDTO()
        {
            Type = BodyItemType.bitTitle;
        }
    }

    public class SurveyBodyItem_Description_CreateDTO : LocalizedBodyItem_CreateDTO
    {
        public SurveyBodyItem_Description_CreateDTO()
        {
            Type = BodyItemType.bitDescription;
        }
    }

    public class SurveyBodyItem_QuestionsBlock_CreateDTO : SurveyBodyItem_CreateDTO
    {
        /// <summary>
        /// Starts empty and may hold any create-side item type; nothing here checks that entries
        /// are questions.
        /// </summary>
        public List<SurveyBodyItem_CreateDTO> QuestionItems { get; set; } = new List<SurveyBodyItem_CreateDTO>();

        public SurveyBodyItem_QuestionsBlock_CreateDTO()
        {
            Type = BodyItemType.bitQuestionsBlock;
        }

        public bool IsRandomSort { get; set; }
        public int? MaxQuestions { get; set; }
    }

    public class SurveyBodyItem_Question_CreateDTO : SurveyBodyItem_CreateDTO
    {
        public List<SurveyBodyItem_CreateDTO> Triggers { get; set; } = new List<SurveyBodyItem_CreateDTO>();

        public SurveyBodyItem_Question_CreateDTO()
        {
            Type = BodyItemType.bitQuestion;
        }

        public int QuestionId { get; set; }

        /// <summary>
        /// JsonIgnore skips this both when writing and when reading JSON, so after a round trip
        /// only QuestionId remains.
        /// </summary>
        [JsonIgnore]
        public SurveyQuestionDTO Question { get; set; }

        /// <summary>
        /// Nullable, so a missing flag stays null rather than false; this form has no bool helper.
        /// </summary>
        public bool? HasTriggers { get; set; }
    }

    /// <summary>
    /// Derives from the question form, so a trigger also has QuestionId, HasTriggers and its own
    /// Triggers list.
    /// </summary>
    public class FollowUpQuestionTrigger_CreateDTO : SurveyBodyItem_Question_CreateDTO
    {
        public FollowUpQuestionTrigger_CreateDTO()
        {
            Type = BodyItemType.bitTrigger;
        }

        public string TriggeredAnswer { get; set; }

        public EqualityCondition Condition { get; set; }
    }
}
