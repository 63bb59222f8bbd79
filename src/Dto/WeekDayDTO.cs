/*
 * Pairs a weekday number with its names in several cultures.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class WeekDayDTO
    {
		public byte WeekDayNo { get; set; }
		public IEnumerable<LocalizedText> Names { get; set; }
	}
}
