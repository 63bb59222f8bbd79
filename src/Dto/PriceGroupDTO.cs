/*
 * Describes a price group by id and localized names, and flags whether it is the default group.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class PriceGroupDTO
    {
        public int PriceGroupId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }

        public bool IsDefault { get; set; }
    }
}
