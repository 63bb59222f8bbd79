/*
 * A customer type id with its names in several languages.
 */
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

public class CampaignCustomerTypeDTO
{
    public byte CustomerTypeId { get; set; }

    public IEnumerable<LocalizedText> Names { get; set; }
}
