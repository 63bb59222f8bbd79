/*
 * Deserializes a survey body by loading its JSON into a token tree. Each item's type is read
 * through the base item DTO, and then the same token is converted again into the concrete item
 * class for that type. Questions, whether standalone or inside a question block, go through a
 * shared local helper that rebuilds their triggers. Writing is switched off, so serialization
 * falls back to the normal contract.
 */
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Lib_Common.Shared.Json
{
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

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            SurveyBodyItem_QuestionDTO ParseQuestion(JToken x)
            {
                var q = x.ToObject<SurveyBodyItem_QuestionDTO>();
                // Triggers filled by ToObject are dropped and rebuilt one by one from the
                // "triggers" array, so a missing or non-array value leaves the list empty.
                q.Triggers.Clear();

                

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

            var jBody = JToken.Load(reader);
            // A JSON null body, or one without an "items" key, gives null rather than an empty
            // body.
            if (jBody.Type == JTokenType.Null) return null;

            var jItems = (JArray)jBody["items"];
            if (jItems == default(JArray)) return null;

            var body = new SurveyBodyDTO();

            foreach (var jItem in jItems)
            {
                var itemType = jItem.ToObject<SurveyBodyItemDTO>();

                // Item types that match none of these checks are skipped; a page break carries no
                // data, so nothing is read from its token.
                if (itemType.Type == BodyItemType.bitPageBreak)
                {
                    var bodyItem = new SurveyBodyItem_PageBreakDTO();
                    body.Items.Add(bodyItem);
                }

                if (itemType.Type == BodyItemType.bitTitle)
                {
                    var bodyItem = jItem.ToObject<SurveyBodyItem_TitleDTO>();
                    body.Items.Add(bodyItem);
                }

                if (itemType.Type == BodyItemType.bitDescription)
                {
                    var bodyItem = jItem.ToObject<SurveyBodyItem_DescriptionDTO>();
                    body.Items.Add(bodyItem);
                }

                if (itemType.Type == BodyItemType.bitQuestion)
                {
                    var bodyItem = ParseQuestion(jItem);
                    body.Items.Add(bodyItem);
                }

                if (itemType.Type == BodyItemType.bitQuestionsBlock)
                {
                    var bodyItem = new SurveyBodyItem_QuestionsBlockDTO();
                    bodyItem.IsRandomSort = (Boolean)jItem["isRandomSort"];
                    // A missing "maxQuestions" key gives 0, while an explicit JSON null gives
                    // null.
                    bodyItem.MaxQuestions = jItem["maxQuestions"] == null ? 0 : (Int32?)jItem["maxQuestions"];

                    var jQuestionItems = (JArray)jItem["questionItems"];
                    // Each nested question gets the same trigger handling as top-level ones.
                    foreach (var qi in jQuestionItems)
                    {
                        var q = ParseQuestion(qi);
                        bodyItem.QuestionItems.Add(q);
                    }

                    body.Items.Add(bodyItem);
                }
            }

            return body;
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }


    }
}
