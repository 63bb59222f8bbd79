/*
 * Join row linking a survey to an order source. The byte key maps to the OrderSourceID column, and
 * the navigation is typed SurveyOrderSource.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveySurveyOrderSource
{
    [Column("SurveySurveyOrderSourceID")]
    public int SurveySurveyOrderSourceId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    [Column("OrderSourceID")]
    public byte OrderSourceId { get; set; }

    public SurveyOrderSource? SurveyOrderSource { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }
}
