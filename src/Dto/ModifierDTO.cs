/*
 * Pairs a modifier id with its names, held as LocalizedName values rather than LocalizedText.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{
    public class ModifierDTO
    {
        public int ModifierId { get; set; }
        public IEnumerable<LocalizedName> Names { get; set; }
    }
}
