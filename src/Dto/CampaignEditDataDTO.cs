/*
 * Bundles the reference lists used when editing a campaign: delivery methods, customer types,
 * store hierarchies, delivery configuration and recurrence types, holidays, coupons and email
 * templates. No list is initialized, so each starts null.
 */
using System.Collections.Generic;

namespace Lib_Common.Shared.Dto;

public class CampaignEditDataDTO
{
    public List<DeliveryMethodDTO> DeliveryMethods { get; set; }
    public List<CustomerTypeDTO> CustomerTypes { get; set; }

    public List<StoreHierarchyDTO> StoreHierarchies { get; set; }

    public List<DeliveryConfigTypeDTO> DeliveryConfigTypes { get; set; }

    public List<DayRecurrencyTypeDTO> DayRecurrencyTypes { get; set; }

    public List<HolidayDTO> Holidays { get; set; }

    public List<CouponDTO> Coupons { get; set; }

    public List<EmailTemplateDTO> EmailTemplates { get; set; }
}
