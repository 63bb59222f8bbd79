/*
 * Gives the public JSON shape of one survey answer: an id plus its localized texts. The
 * constructor starts Answers as an empty list, and DisallowNull makes a JSON null for answer_id
 * fail deserialization.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public record SurveyAnswerPublicDTO
    {
		public SurveyAnswerPublicDTO()
		{
			Answers = new List<LocalizedNamePublicDTO>();
		}
		[JsonProperty("answer_id", Required = Required.DisallowNull)]
		public int AnswerId { get; set; }
		[JsonProperty("answers")]
		public List<LocalizedNamePublicDTO> Answers { get; set; }
	}
}
