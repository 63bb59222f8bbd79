using System;
using System.Collections.Generic;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

/// <summary>
/// Create request that uses plain ids, while SurveyQuestionDTO holds expanded objects.
/// </summary>
public class SurveyQuestion_CreateDTO {
    public string BrandId { get; set; }
    public bool IsActive { get; set; }

    /// <summary>
    /// Null creates the question without an answer group.
    /// </summary>
    public int? SurveyAnswerGroupId { get; set; }

    /// <summary>
    /// Must be an id listed in SurveyQuestionTypes from the edit data.
    /// </summary>
    public byte SurveyQuestionTypeId { get; set; }

    /// <summary>
    /// True if this question uses the items chosen on the order for the surveys items.
    /// -or- It allows the customer to chose which items to answer for
    /// </summary>
    public bool MenuItemBased { get; set; }

    /// <summary>
    /// Marks the question as one the customer must answer.
    /// </summary>
    public bool IsRequired { get; set; }

    /// <summary>
    /// The descriptions of the question.
    /// </summary>
    public List<LocalizedText> Descriptions { get; set; }
    /// <summary>
    /// Order channels this question will appear on.
    /// </summary>
    public byte[] SurveyOrderSources { get; set; } = Array.Empty<byte>();
    /// <summary>
    /// Serving methods this question will appear on. Questions can appear on all serving methods, or none.
    /// </summary>
    public byte[] OrderServingMethods { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// Order types this question can appear on. Questions can appear on all types, or none (i.e. giftcards ignored).
    /// </summary>
    public byte[] OrderTypes { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// For menuitembased, item ids that will be used order to get the answers.
    /// </summary>
    public int[] Items { get; set; } = Array.Empty<int>();
}
