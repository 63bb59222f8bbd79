/*
 * Join row linking a survey question to a survey order source through a byte key. The row id and
 * question id are nullable, and it has navigations to both.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestionOrderSource
{
    [Column("SurveyQuestionOrderSourceID")]
    public int? SurveyQuestionOrderSourceId { get; set; }

    [Column("SurveyQuestionID")]
    public int? SurveyQuestionId { get; set; }

    [Column("SurveyOrderSourceID")]
    public byte SurveyOrderSourceId { get; set; }

    public SurveyQuestion? SurveyQuestion { get; set; }

    public SurveyOrderSource? SurveyOrderSource { get; set; }
}
