/*
 * Byte-sized message progress states from SentToEmailServer (1) to Redeemed (6).
 */
namespace Lib_Common.Shared.Model.Campaign;

public enum CampaignMessageStatus : byte
{
    SentToEmailServer = 1,
    OutForDelivery,
    Delivered,
    View,
    Click,
    Redeemed
}
