/*
 * Join entity linking a survey to one item id, with navigation back to the Survey.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyItem
{
    [Column("SurveyItemID")]
    public int SurveyItemId { get; set; }
    [Column("SurveyID")]
    public int SurveyId { get; set; }
    [Column("ItemID")]
    public int ItemId { get; set; }
    public Survey Survey { get; set; }
}
