/*
 * Byte-sized campaign channel numbered from 1, with display labels: email is 1, text is 2 and both
 * are 3.
 */
using System.ComponentModel;

namespace Lib_Common.Shared.Model.Campaign;

public enum CampaignCommMethod : byte
{
    [Description("Email")]                        CampaignCommEmail = 1,
    [Description("Text")]                         CampaignCommText,
    [Description("Email, Text")]                  CampaignCommEmailText
}
