/*
 * Lookup entity keyed by SurveyAnswerSelectionTypeId that inherits LocalizedEntity's members and
 * lists the answer groups referencing it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyAnswerSelectionType : LocalizedEntity
{
    [Column("SurveyAnswerSelectionTypeID")]
    public int SurveyAnswerSelectionTypeId { get; set; }
    public IEnumerable<SurveyAnswerGroup> SurveyAnswerGroups { get; set; }
}
