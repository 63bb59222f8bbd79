/*
 * Join row linking a survey question to an order type through a byte OrderTypeID. The row and
 * question ids are nullable ints.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestionOrderType
{
    [Column("SurveyQuestionOrderTypeID")]
    public int? SurveyQuestionOrderTypeId { get; set; }

    [Column("SurveyQuestionID")]
    public int? SurveyQuestionId { get; set; }

    [Column("OrderTypeID")]
    public byte OrderTypeId { get; set; }

    public SurveyQuestion? SurveyQuestion { get; set; }

    public OrderType? OrderType { get; set; }
}
