/*
 * Models the items of a survey body as a class hierarchy in which each subclass sets its own
 * BodyItemType in its constructor: page breaks, titles and descriptions with localized names,
 * question blocks, questions and follow-up triggers. Type is init-only, so it is fixed once the
 * object is built, and the JsonProperty attributes fix the JSON key names. A question block can
 * split its items into trigger questions and regular questions; GetRegularQuestions calls
 * GetTriggerQuestions and keeps the rest, so the two lists together partition QuestionItems.
 */
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class SurveyBodyItemDTO
    {
        /// <summary>
        /// A plain base instance never sets Type, so it keeps the enum's default value.
        /// </summary>
        [JsonProperty("type")]
        public BodyItemType Type { get; init; }
    }

    public class LocalizedBodyItemDTO : SurveyBodyItemDTO
    {
        public List<LocalizedText> Names { get; set; }
    }

    public class SurveyBodyItem_PageBreakDTO : SurveyBodyItemDTO
    {
        public SurveyBodyItem_PageBreakDTO()
        {
            Type = BodyItemType.bitPageBreak;
        }
    }

    public class SurveyBodyItem_TitleDTO : LocalizedBodyItemDTO
    {
        public SurveyBodyItem_TitleDTO()
        {
            Type = BodyItemType.bitTitle;
        }
    }

    public class SurveyBodyItem_DescriptionDTO : LocalizedBodyItemDTO
    {
        public SurveyBodyItem_DescriptionDTO()
        {
            Type = BodyItemType.bitDescription;
        }
    }

    public class SurveyBodyItem_QuestionsBlockDTO : SurveyBodyItemDTO
    {
        /// <summary>
        /// Declared with the base item type, but GetTriggerQuestions and GetRegularQuestions cast
        /// every entry to SurveyBodyItem_QuestionDTO, so any other item type here makes them throw
        /// InvalidCastException.
        /// </summary>
        [JsonProperty("questionItems")]
        public List<SurveyBodyItemDTO> QuestionItems { get; set; } = new List<SurveyBodyItemDTO>();

        public SurveyBodyItem_QuestionsBlockDTO()
        {
            Type = BodyItemType.bitQuestionsBlock;
        }

        [JsonProperty("isRandomSort")]
        public bool IsRandomSort { get; set; }

        [JsonProperty("maxQuestions")]
        public int? MaxQuestions { get; set; }

        /// <summary>
        /// Collects by QuestionId, keeping the first object seen, every question flagged with
        /// triggers plus each entry in its Triggers list, then returns the QuestionItems entries
        /// whose id was collected, in block order. Example: items Q1 (hasTriggers true, triggers
        /// [Q3]), Q2, Q3 collect ids {1, 3} and return [Q1, Q3]. A trigger id absent from
        /// QuestionItems adds nothing to the result.
        /// </summary>
        public List<SurveyBodyItem_QuestionDTO> GetTriggerQuestions()
        {
            var triggerQuestionsById = new Dictionary<int, SurveyBodyItem_QuestionDTO>();

            foreach (var item in this.QuestionItems)
            {
                if (item is SurveyBodyItem_QuestionDTO q)
                {
                    // HasTriggers_Bool reads a null flag as false, so only questions flagged true
                    // contribute themselves and their triggers.
                    if (q.HasTriggers_Bool)
                    {
                        if (!triggerQuestionsById.ContainsKey(q.QuestionId))
                        {
                            triggerQuestionsById.Add(q.QuestionId, q);
                        }

                        // The foreach casts each trigger to SurveyBodyItem_QuestionDTO;
                        // FollowUpQuestionTriggerDTO derives from it and passes, while other item
                        // types throw.
                        foreach (SurveyBodyItem_QuestionDTO trigger in q.Triggers)
                        {
                            if (!triggerQuestionsById.ContainsKey(trigger.QuestionId))
                            {
                                triggerQuestionsById.Add(trigger.QuestionId, trigger);
                            }
                        }
                    }
                }
            }

            // The collected objects matter only for their ids; the result is rebuilt from
            // QuestionItems, so it keeps the block order and repeats any id that QuestionItems
            // repeats.
            var triggerQuestions = triggerQuestionsById.Values.ToList();

            return QuestionItems
                .Select(x => (SurveyBodyItem_QuestionDTO)x)
                .Where(x => triggerQuestions.Any(y => y.QuestionId == x.QuestionId))
                .ToList();
        }

        /// <summary>
        /// Returns the block's questions whose QuestionId is not among the trigger questions, in
        /// block order; with the Q1, Q2, Q3 example this is [Q2]. The trigger set is recomputed on
        /// every call.
        /// </summary>
        public List<SurveyBodyItem_QuestionDTO> GetRegularQuestions()
        {
            var triggerQuestions = GetTriggerQuestions();

            return QuestionItems
                .Select(x => (SurveyBodyItem_QuestionDTO)x)
                .ToList()
                .Where(x => !triggerQuestions.Any(y => y.QuestionId == x.QuestionId))
                .ToList();
        }
    }

    public class SurveyBodyItem_QuestionDTO : SurveyBodyItemDTO
    {
        [JsonProperty("triggers")]
        public List<SurveyBodyItemDTO> Triggers { get; set; } = new List<SurveyBodyItemDTO>();

        public SurveyBodyItem_QuestionDTO()
        {
            Type = BodyItemType.bitQuestion;
        }

        [JsonProperty("question")]
        public SurveyQuestionDTO Question { get; set; }

        [JsonProperty("questionId")]
        public int QuestionId { get; set; }

        [JsonProperty("hasTriggers")]
        public bool? HasTriggers { get; set; }

        /// <summary>
        /// Excluded from JSON; null and false both read as false.
        /// </summary>
        [JsonIgnore]
        public bool HasTriggers_Bool => this.HasTriggers.HasValue ? this.HasTriggers.Value : false;
    }

    /// <summary>
    /// A trigger is itself a question, so it carries its own QuestionId, Question and nested
    /// Triggers, plus the TriggeredAnswer text and an EqualityCondition.
    /// </summary>
    public class FollowUpQuestionTriggerDTO : SurveyBodyItem_QuestionDTO
    {
        public FollowUpQuestionTriggerDTO()
        {
            Type = BodyItemType.bitTrigger;
        }

        [JsonProperty("triggeredAnswer")]
        public string TriggeredAnswer { get; set; }

        [JsonProperty("condition")]
        public EqualityCondition Condition { get; set; }
    }
}
