/*
 * A delivery method id with its names in several languages.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

public class CampaignDeliveryMethodDTO
{
    public byte DeliveryMethodId { get; set; }

    public IEnumerable<LocalizedText> Names { get; set; }
}
