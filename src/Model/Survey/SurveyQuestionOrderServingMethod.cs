/*
 * Join row linking a survey question to an order serving method through a byte
 * OrderServingMethodID. The row id and question id are non-nullable ints, and it has navigations
 * to both sides.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestionOrderServingMethod
{
    [Column("SurveyQuestionOrderServingMethodID")]
    public int SurveyQuestionOrderServingMethodId { get; set; }

    [Column("OrderServingMethodID")]
    public byte OrderServingMethodId { get; set; }

    [Column("SurveyQuestionID")]
    public int SurveyQuestionId { get; set; }

    public SurveyQuestion? SurveyQuestion { get; set; }

    public Lib_Common.Shared.Model.Order.OrderServingMethod? OrderServingMethod { get; set; }
}
