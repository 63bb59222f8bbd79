using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Lib_Common.Shared.Json
{
    /// <summary>
    /// Read-only converter. It rebuilds the polymorphic survey body item by item based on each
    /// item's type field.
    /// </summary>
    public class SurveyBodyDTOJsonConvertor : JsonConverter
    {
        public override Boolean CanConvert(Type objectType)
        {
            return typeof(SurveyBodyDTO).IsAssignableFrom(objectType);
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Returns null for a JSON null or when "items" is absent. Items of an unrecognized type
        /// are silently skipped.
        /// </summary>
        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            // Drops whatever triggers default deserialization produced, then re-adds each one as a
            // FollowUpQuestionTriggerDTO so every trigger has that concrete type.
            SurveyBodyItem_QuestionDTO ParseQuestion(JToken x)
            {
                var q = x.ToObject<SurveyBodyItem_QuestionDTO>();
                q.Triggers.Clear();

                

                // A missing or non-array "triggers" value leaves the question with an empty
                // trigger list.
                if (x["triggers"] is JArray triggers)
                {
                    foreach (var trigger in triggers)
                    {
                        var triggerDto = trigger.ToObject<FollowUpQuestionTriggerDTO>();
                        q.Triggers.Add(triggerDto);
                    }
                }

                return q;
            }

            var jArray = JToken.Load(reader);
            if (jArray.Type == JTokenType.Null) return null;

            var jItems = (JArray)jArray["items"];
            if (jItems == default(JArray)) return null;

            var item = new SurveyBodyDTO();

            foreach (var i in jItems)
            {
                // First pass reads only the type discriminator. The full object is then
                // deserialized again as its concrete type.
                var itemType = i.ToObject<SurveyBodyItemDTO>();

                if (itemType.Type == BodyItemType.bitPageBreak)
                {
                    // A page break carries no data, so a fresh instance is used and its JSON
                    // fields are ignored.
                    var jItem = new SurveyBodyItem_PageBreakDTO();
                    item.Items.Add(jItem);
                }

                if (itemType.Type == BodyItemType.bitTitle)
                {
                    var jItem = i.ToObject<SurveyBodyItem_TitleDTO>();
                    item.Items.Add(jItem);
                }

                if (itemType.Type == BodyItemType.bitDescription)
                {
                    var jItem = i.ToObject<SurveyBodyItem_DescriptionDTO>();
                    item.Items.Add(jItem);
                }

                if (itemType.Type == BodyItemType.bitQuestion)
                {
                    var jItem = ParseQuestion(i);
                    item.Items.Add(jItem);
                }

                if (itemType.Type == BodyItemType.bitQuestionsBlock)
                {
                    var jItem = new SurveyBodyItem_QuestionsBlockDTO();
                    // The explicit cast throws if "isRandomSort" is missing or not convertible to
                    // a boolean.
                    jItem.IsRandomSort = (Boolean)i["isRandomSort"];
                    // A missing "maxQuestions" becomes 0. A JSON null token goes through the
                    // nullable cast instead.
                    jItem.MaxQuestions = i["maxQuestions"] == null ? 0 : (Int32?)i["maxQuestions"];

                    // The loop below throws if "questionItems" is absent.
                    var jQuestionItems = (JArray)i["questionItems"];
                    foreach (var qi in jQuestionItems)
                    {
                        var q = ParseQuestion(qi);
                        jItem.QuestionItems.Add(q);
                    }

                    item.Items.Add(jItem);
                }
            }

            return item;
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }


    }
}
