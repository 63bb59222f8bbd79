/*
 * Join row tying a survey to a serving method through a byte ServingMethodID. It has navigations
 * to the survey and to Order.OrderServingMethod.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyServingMethod
{
    [Column("SurveyServingMethodID")]
    public int SurveyServingMethodId { get; set; }

    [Column("ServingMethodID")]
    public byte ServingMethodId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }

    public Lib_Common.Shared.Model.Order.OrderServingMethod? OrderServingMethod { get; set; }
}
