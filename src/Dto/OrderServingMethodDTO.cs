/*
 * Pairs a serving method id, stored as a byte, with its localized names.
 */
using Lib_Common.Shared.Model.Localization;
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto
{ 
    public class OrderServingMethodDTO
    {
        public byte OrderServingMethodId { get; set; } 
        public IEnumerable<LocalizedText> Names { get; set; }
    }
}
