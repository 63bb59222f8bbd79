namespace Lib_Common.Shared.Enums;

/// <summary>
/// Ids of the customer types a campaign targets.
/// </summary>
public enum CampaignCustomerTypeEnum
{
    RCustomer = 1,
    NCustomer = 2
}
