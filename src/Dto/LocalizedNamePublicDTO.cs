/*
 * Holds a culture and text pair for public JSON; as a record, two instances with equal values
 * compare equal.
 */
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public record LocalizedNamePublicDTO
    {
		[JsonProperty("culture")]
		public string Culture { get; set; }
		[JsonProperty("text")]
		public string Text { get; set; }
	}
}
