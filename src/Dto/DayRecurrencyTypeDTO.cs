/*
 * Pairs a day recurrency type id with its localized names.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto
{
    public class DayRecurrencyTypeDTO
    {
        public int DayRecurrencyTypeId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }
    }
}
