/*
 * Declares two entities. The first is an answer group with its selection type, answer direction
 * and questions. The second is a join row linking one SurveyAnswer to one SurveyAnswerGroup.
 * Answers and groups both hold collections of these rows, which relates them many to many.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyAnswerGroup
{
    [Column("SurveyAnswerGroupID")]
    public int? SurveyAnswerGroupId { get; set; }
    [Column("BrandID")]
    public Guid BrandId { get; set; }
    public string Name { get; set; }
    [Column("SurveyAnswerSelectionTypeID")]
    public int SurveyAnswerSelectionTypeId { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public AnswersDirection AnswersDirection { get; set; }
    public SurveyAnswerSelectionType SurveyAnswerSelectionType { get; set; }
    public IEnumerable<SurveyQuestion> SurveyQuestions { get; set; }
    public IEnumerable<SurveyAnswerGroupAnswer> SurveyAnswerGroupAnswers { get; set; }
}


/// <summary>
/// Join row. SurveyAnswerId is required, while the row id and the group id are nullable, so a row
/// can exist without either of those set.
/// </summary>
public class SurveyAnswerGroupAnswer
{
    [Column("SurveyAnswerGroupAnswerID")]
    public int? SurveyAnswerGroupAnswerId { get; set; }
    [Column("SurveyAnswerGroupID")]
    public int? SurveyAnswerGroupId { get; set; }
    [Column("SurveyAnswerID")]
    public int SurveyAnswerId { get; set; }
    public SurveyAnswer SurveyAnswer { get; set; }
    public SurveyAnswerGroup SurveyAnswerGroup { get; set; }
}
