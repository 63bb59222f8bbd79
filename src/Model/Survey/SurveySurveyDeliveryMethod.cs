/*
 * Join row linking a survey to a delivery method through the byte SurveyDeliveryMethodID. The
 * navigation is named SurveyDeliveryMethod but typed DeliveryMethod.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveySurveyDeliveryMethod
{
    [Column("SurveySurveyDeliveryMethodID")]
    public int SurveySurveyDeliveryMethodId { get; set; }

    [Column("SurveyDeliveryMethodID")]
    public byte SurveyDeliveryMethodId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }

    public DeliveryMethod? SurveyDeliveryMethod { get; set; }
}
