/*
 * Entity for a delivery method whose localized names are stored as text in Names and parsed on
 * demand, with Survey and Campaign flags stored alongside and join rows linking it to surveys.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class DeliveryMethod
{
    [Column("DeliveryMethodID")]
    public byte DeliveryMethodId { get; set; }
    public string Names { get; set; }
    public bool Survey { get; set; }
    public bool Campaign { get; set; }

    [NotMapped]
    public IEnumerable<LocalizedText> LocalizedNames
    {
        // Parses Names again on each read, with nothing cached between reads.
        get => LocalizationHelper.GetLocalizedTexts(Names);
    }
    public IEnumerable<SurveySurveyDeliveryMethod> SurveySurveyDeliveryMethods { get; set; }
}
