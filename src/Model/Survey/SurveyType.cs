/*
 * Localized survey type lookup keyed by SurveyTypeID, with an optional list of the surveys of that
 * type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyType : LocalizedEntity
{
    [Column("SurveyTypeID")]
    public int SurveyTypeId { get; set; }

    public IEnumerable<Lib_Common.Shared.Model.Survey.Survey>? Surveys { get; set; }
}
