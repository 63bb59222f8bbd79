/*
 * Pairs a byte survey question type id with its localized names.
 */
using System.Collections.Generic;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

public class SurveyQuestionTypeDTO
{
    public byte SurveyQuestionTypeId { get; set; }

     public IEnumerable<LocalizedText> Names { get; set; }
}
