/*
 * Byte-sized campaign run states numbered from 1, Scheduled through Failed at 4, with readable
 * Description labels.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Model.Campaign;

public enum CampaignStatus : byte
{
    [Description("Scheduled")]        CampaignStatusScheduled = 1,
    [Description("In Progress")]      CampaignStatusInProgress,
    [Description("Executed")]         CampaignStatusExecuted,
    [Description("Failed")]           CampaignStatusFailed
}
