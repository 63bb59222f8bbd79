/*
 * Entity for a customer type whose Names column holds localized text in serialized form, exposed
 * parsed through LocalizedNames and linked to campaigns and surveys through join collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Survey;

public class CustomerType
{
    [Column("CustomerTypeID")]
    public byte CustomerTypeId { get; set; }
    public string Names { get; set; }
    public IEnumerable<Campaign.CampaignCustomerType> CampaignCustomerTypes;
    [NotMapped]
    public IEnumerable<LocalizedText> LocalizedNames
    {
        // Parses Names on every read, and without a setter changes cannot be written back through
        // it.
        get => LocalizationHelper.GetLocalizedTexts(Names);
    }
    public IEnumerable<SurveySurveyCustomerType> SurveySurveyCustomerTypes { get; set; }

}
