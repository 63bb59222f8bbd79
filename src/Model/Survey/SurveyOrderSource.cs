/*
 * Lookup entity for an order source whose localized names are stored as serialized text in Names
 * and parsed on each read of LocalizedNames, with join collections to questions and surveys.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyOrderSource
{
    [Column("SurveyOrderSourceID")]
    public byte SurveyOrderSourceId { get; set; }
    public string Names { get; set; }
    [NotMapped]
    public IEnumerable<LocalizedText> LocalizedNames => LocalizationHelper.GetLocalizedTexts(Names);
    public IEnumerable<SurveyQuestionOrderSource> SurveyQuestionOrderSources { get; set; }
    public IEnumerable<SurveySurveyOrderSource> SurveySurveyOrderSources { get; set; }
}
