/*
 * Join row linking a survey to a customer type through the byte SurveyCustomerTypeID. The
 * navigation to that type is named SurveyCustomerType but typed CustomerType.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveySurveyCustomerType
{
    [Column("SurveySurveyCustomerTypeID")]
    public int SurveySurveyCustomerTypeId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    [Column("SurveyCustomerTypeID")]
    public byte SurveyCustomerTypeId { get; set; }

    public CustomerType? SurveyCustomerType { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }
}
