/*
 * Defines campaign data. The abstract base holds the name, brand, coupon, ordered-in filter,
 * delivery, template, status and messaging fields. CampaignDTO adds the campaign id, store list
 * and customer types. Most optional settings are nullable, and the ordered-in date and day range
 * fields start as null.
 */
using System;
using System.Collections.Generic;
using Lib_Common.Shared.Enums;
using Lib_Common.Shared.Model.Campaign;
using Lib_Common.Shared.Model.Schedule;
using Lib_Shared;
using Lib_Common.Shared.Email;

namespace Lib_Common.Shared.Dto;
public abstract class CampaignBaseDTO
{
    public string Name { get; set; }

    public string BrandId { get; set; }

    public int? CouponId { get; set; }

    public int? CouponExpiration { get; set; }

    public string HierarchyId { get; set; }

    public bool? IsOrderedIn { get; set; }

    public CampaignOrderCount OrderedInId { get; set; }

    public short? OrderedInLastDays { get; set; }

    public TimeSpan? DeliveryTime { get; set; }

    public int? EmailTemplateId { get; set; }

    public bool IsActive { get; set; }

    public DeliveryConfigIdEnum DeliveryConfigTypeId { get; set; }

    /// <summary>
    /// Typed as object, so any configuration shape can be carried, and its serialized form follows
    /// the runtime type of the value assigned.
    /// </summary>
    public object DeliveryConfig { get; set; }

    public CampaignStatus Status { get; set; }

    public CampaignCommMethod CommunicationMethod { get; set; }

    public string TextMessage { get; set; }
    public string CouponCode { get; set; }
    /// <summary>
    /// Null means no start date is set for the ordered-in filter.
    /// </summary>
    public DateTime? OrderedInStartDate { get; set; } = null;
    public DateTime? OrderedInLastDate { get; set; } = null;
    public short? DaysRangeStart { get; set; } = null;
    public short? DaysRangeEnd { get; set; } = null;
    public EmailService EmailService { get; set; }
}

public class CampaignDTO : CampaignBaseDTO
{
    /// <summary>
    /// Nullable, so a campaign can be held before it has an id.
    /// </summary>
    public int? CampaignId { get; set; }

    /// <summary>
    /// Not initialized here, so this is null until assigned.
    /// </summary>
    public List<string> Stores { get; set; }

    public List<CampaignCustomerTypeDTO> CustomerTypes { get; set; }
}
