/*
 * Question type lookup keyed by a byte. Names holds the raw text, and LocalizedNames converts it
 * through LocalizationHelper on every read, outside the database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyQuestionType
{
    [Column("SurveyQuestionTypeID")]
    public byte SurveyQuestionTypeId { get; set; }

    public string? Names { get; set; }

    [NotMapped]
    public IEnumerable<LocalizedText>? LocalizedNames =>
        LocalizationHelper.GetLocalizedTexts(Names);

    public IEnumerable<SurveyQuestion>? SurveyQuestions { get; set; }
}
