using System.Collections.Generic;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

/// <summary>
/// Full question shape with the related lookups expanded as objects.
/// </summary>
public class SurveyQuestionDTO {

    public int SurveyQuestionId { get; set; }
    public string BrandId { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// Null means the question has no answer group, and SurveyAnswerGroup is then expected to be
    /// empty as well.
    /// </summary>
    public int? SurveyAnswerGroupId { get; set; }

    public bool MenuItemBased { get; set; }

    public bool IsRequired { get; set; }

    public byte SurveyQuestionTypeId { get; set; }

    public SurveyAnswerGroupDTO SurveyAnswerGroup { get; set; }
    public SurveyQuestionTypeDTO SurveyQuestionType { get; set; }

    public List<LocalizedText> Descriptions { get; set; }

    /// <summary>
    /// Order channels this question will appear on.
    /// </summary>
    public List<SurveyOrderSourceDTO> SurveyOrderSources { get; set; }

    /// <summary>
    /// Serving methods this question will appear on.
    /// </summary>
    public List<OrderServingMethodDTO> OrderServingMethods { get; set; }

    /// <summary>
    /// Order types this question will appear on.
    /// </summary>
    public List<OrderTypeDTO> OrderTypes { get; set; }

    /// <summary>
    /// Menu item ids, used when MenuItemBased is true.
    /// </summary>
    public List<int> Items { get; set; }
}
