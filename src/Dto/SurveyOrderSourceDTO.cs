/*
 * Pairs a byte survey order source id with a sequence of localized names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

public class SurveyOrderSourceDTO
{
    public byte SurveyOrderSourceId { get; set; }

    public IEnumerable<LocalizedText> Names { get; set; }
}
