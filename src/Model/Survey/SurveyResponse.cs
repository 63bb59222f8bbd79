/*
 * One answer to one survey question for one invite, stored under SurveyID, InviteID and
 * QuestionID. The answer fields come in several forms: JSON, index, integer, text and byte value.
 * Only AnswerIndex is non-nullable, so it holds 0 unless set.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyResponse
{
    [Column("SurveyResponseID")]
    public int? SurveyResponseId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    [Column("InviteID")]
    public int InviteId { get; set; }

    [Column("QuestionID")]
    public int QuestionId { get; set; }

    public string? AnswerJson { get; set; }

    public byte AnswerIndex { get; set; }

    public int? AnswerInt { get; set; }

    public string? AnswerText { get; set; }

    public byte? AnswerValue { get; set; }

    public SurveyInvite? SurveyInvite { get; set; }
}
