/*
 * Extends StoreBase with the store's brand, country text and region ID, along with navigation
 * collections. These collections link the store to hierarchy folders, banking details, surveys,
 * survey invites, campaigns, campaign run engagements and coupon code channels. The store's time
 * zone and address helpers come from StoreBase.
 */
using System.Collections.Generic;
using Lib_Common.Shared.Model.Coupon;
using Lib_Common.Shared.Model.StoreData;
using Lib_Common.Shared.Model.StoreHierarchy;
using Lib_Common.Shared.Model.Campaign;
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Model;

public class Store : StoreBase
{
    public Brand Brand { get; set; }
    public string Country { get; set; }
    public string RegionId { get; set; }

    public IEnumerable<StoreHierarchyFolderStore> StoreHierarchyFolderStores { get; set; }
    public StoreBanking StoreBanking { get; set; }

    public IEnumerable<SurveyStore> SurveyStores { get; set; }
    public IEnumerable<CampaignStore> CampaignStores { get; set; }
    public virtual IEnumerable<CouponCodeChannel> CouponCodeChannels { get; set; }
    public IEnumerable<SurveyInvite> SurveyInvites { get; set; }
    public IEnumerable<CampaignRunEngagementStore> CampaignRunEngagementStore { get; set; }

}
