/*
 * Top level of a survey body: an ordered item list stored under the JSON key "items".
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class SurveyBodyDTO
    {
        [JsonProperty("items")]
        public List<SurveyBodyItemDTO> Items { get; set; } = new List<SurveyBodyItemDTO>();
    }
}
