/*
 * Identifies the store and order for a new survey invite, plus a late-delivery flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto;

public class SurveyInvite_CreateDTO
{

    public int StoreId {get; set; }
    public int OrderId { get; set; }

    public bool IsLateDelivery { get; set; }
}
