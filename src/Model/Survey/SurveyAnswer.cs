/*
 * Entity for a brand's reusable survey answer whose Answers column holds localized text in
 * serialized form, linked to answer groups through join rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyAnswer
{
    [Column("SurveyAnswerID")]
    public int? SurveyAnswerId { get; set; }
    [Column("BrandID")]
    public Guid BrandId { get; set; }
    public string Answers { get; set; }
    [NotMapped]
    public IEnumerable<LocalizedText> LocalizedAnswers
    {
        // Parses Answers on each read; there is no setter, so edits cannot be written back through
        // this property.
        get => LocalizationHelper.GetLocalizedTexts(Answers);
    }
    public IEnumerable<SurveyAnswerGroupAnswer> SurveyAnswerGroupAnswers { get; set; }
}
