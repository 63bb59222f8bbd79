/*
 * Localized lookup entity keyed by a DeliveryConfigIdEnum value marked [Key], with an optional
 * navigation to related campaigns.
 */
using System.ComponentModel.DataAnnotations;
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Campaign;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Schedule;

public class DeliveryConfigType : LocalizedEntity
{
    [Key]
    public DeliveryConfigIdEnum DeliveryConfigId { get; set; }

    public IEnumerable<Lib_Common.Shared.Model.Campaign.Campaign>? Campaigns { get; set; }
}
