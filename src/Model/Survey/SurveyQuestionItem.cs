/*
 * Join row tying a survey question to an item by ItemID. The question key and row id are nullable
 * ints, and a navigation leads back to the question.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestionItem
{
    [Column("SurveyQuestionItemID")]
    public int? SurveyQuestionItemId { get; set; }

    [Column("SurveyQuestionID")]
    public int? SurveyQuestionId { get; set; }

    [Column("ItemID")]
    public int ItemId { get; set; }

    public SurveyQuestion? SurveyQuestion { get; set; }
}
