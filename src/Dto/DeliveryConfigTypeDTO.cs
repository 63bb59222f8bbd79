/*
 * Pairs a DeliveryConfigIdEnum value with localized names. The id is typed as the enum, not a raw
 * int.
 */
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Schedule;

namespace Lib_Common.Shared.Dto
{
    public class DeliveryConfigTypeDTO
    {
        public DeliveryConfigIdEnum DeliveryConfigId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }

    }
}
