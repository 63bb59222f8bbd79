/*
 * Join row tying a survey to an order type. The order type key is a byte, while the survey key and
 * row id are nullable ints.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyOrderType
{
    [Column("SurveyOrderTypeID")]
    public int? SurveyOrderTypeId { get; set; }

    [Column("SurveyID")]
    public int? SurveyId { get; set; }

    [Column("OrderTypeID")]
    public byte OrderTypeId { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }

    public OrderType? OrderType { get; set; }
}
