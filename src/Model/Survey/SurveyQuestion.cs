/*
 * Survey question owned by a brand, with flags, an optional answer group, a byte question type,
 * and four link lists to order types, order sources, serving methods and items. Each list starts
 * as an empty List, so a new question can take links without null checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestion
{
    [Column("SurveyQuestionID")]
    public int? SurveyQuestionId { get; set; }

    [Column("BrandID")]
    public Guid BrandId { get; set; }

    public string? Descriptions { get; set; }

    /// <summary>
    /// Computed on every read from the Descriptions string through LocalizationHelper, and not
    /// stored. A change to Descriptions shows at the next read because nothing is cached.
    /// </summary>
    [NotMapped]
    public IEnumerable<LocalizedText>? LocalizedDescriptions => LocalizationHelper.GetLocalizedTexts(Descriptions);

    public bool IsActive { get; set; }

    [Column("SurveyAnswerGroupID")]
    public int? SurveyAnswerGroupId { get; set; }

    public bool MenuItemBased { get; set; }

    public bool IsRequired { get; set; }

    [Column("SurveyQuestionTypeID")]
    public byte SurveyQuestionTypeId { get; set; }

    public SurveyAnswerGroup? SurveyAnswerGroup { get; set; }

    public SurveyQuestionType? SurveyQuestionType { get; set; }

    public IEnumerable<SurveyQuestionOrderType>? SurveyQuestionOrderTypes { get; set; } = new List<SurveyQuestionOrderType>();

    public IEnumerable<SurveyQuestionOrderSource>? SurveyQuestionOrderSources { get; set; } = new List<SurveyQuestionOrderSource>();

    public IEnumerable<SurveyQuestionOrderServingMethod>? SurveyQuestionOrderServingMethods { get; set; } = new List<SurveyQuestionOrderServingMethod>();

    public IEnumerable<SurveyQuestionItem>? SurveyQuestionItems { get; set; } = new List<SurveyQuestionItem>();
}
