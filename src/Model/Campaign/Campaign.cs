/*
 * Holds one campaign's settings and turns some of them into derived values: which delivery methods
 * apply, how many days back orders are counted, the last date of that window, and which loyalty
 * codes the customer types map to. The helper methods read only this object's own properties and
 * do no data access. GetOrdersLookBackPeriod and GetLastDate both branch on OrderedInId and read
 * the same range fields, so changing how one handles a case usually means changing the other to
 * match. Fields marked NotMapped are computed or filled in memory and are not stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using Lib_Common.Shared.Email;
using Lib_Common.Shared.Enums;
using Lib_Common.Shared.Model.Schedule;

namespace Lib_Common.Shared.Model.Campaign {
    public class Campaign {

        public int CampaignId { get; set; }

        public string Name { get; set; }

        public Guid BrandId { get; set; }

        public int? CouponId { get; set; }

        public int? CouponExpiration { get; set; }

        public int HierarchyId { get; set; }

        public bool? IsOrderedIn { get; set; }

        public CampaignOrderCount OrderedInId { get; set; }

        public short? OrderedInLastDays { get; set; }

        public TimeSpan? DeliveryTime { get; set; }

        public int? EmailTemplateId { get; set; }

        public bool IsActive { get; set; }

        public bool IsDeleted { get; set; }

        public DeliveryConfigIdEnum DeliveryConfigTypeId { get; set; }

        public string DeliveryConfig { get; set; }

        /// <summary>
        /// Excluded from the database mapping, so it is never loaded with the row; it only holds
        /// what code puts in it, apart from the stored DeliveryConfig string.
        /// </summary>
        [NotMapped]
        public Object DeliveryConfigObj { get; set; }

        public DateTime? LastRun { get; set; }

        public CampaignStatus Status { get; set; }

        public CampaignCommMethod CommunicationMethod { get; set; }

        public string TextMessage { get; set; }

        public string CouponCode { get; set; }

        public int ScheduleVer { get; set; }

        public DateTime? OrderedInLastDate { get; set; }

        public short? DaysRangeStart { get; set; }

        public short? DaysRangeEnd { get; set; }

        public EmailService EmailService { get; set; }

        public Brand Brand { get; set; }

        public IEnumerable<CampaignCustomerType> CampaignCustomerTypes { get; set; }

        public IEnumerable<CampaignStore> CampaignStores { get; set; }

        public DeliveryConfigType DeliveryConfigType { get; set; }

        public IEnumerable<CampaignRun> CampaignRuns { get; set; }

        /// <summary>
        /// Rebuilt from CommunicationMethod on each get, so adding to the returned list changes
        /// nothing on the campaign.
        /// </summary>
        [NotMapped]
        public List<CampaignDeliveryMethod> CampaignDeliveryMethods {
            get {
                List<CampaignDeliveryMethod> methods = new List<CampaignDeliveryMethod>();
                // Email maps to delivery method 1 and Text to 3, and EmailText takes both
                // branches, giving [1, 3]; any other CommunicationMethod gives an empty list.
                if(CommunicationMethod == CampaignCommMethod.CampaignCommEmail || CommunicationMethod == CampaignCommMethod.CampaignCommEmailText) {
                    methods.Add(new CampaignDeliveryMethod() { DeliveryMethodId = 1, CampaignId = CampaignId });
                }
                if(CommunicationMethod == CampaignCommMethod.CampaignCommText || CommunicationMethod == CampaignCommMethod.CampaignCommEmailText) {
                    methods.Add(new CampaignDeliveryMethod() { DeliveryMethodId = 3, CampaignId = CampaignId });
                }
                return methods;
            }
        }

        public IEnumerable<CampaignMessage> CampaignMessages { get; set; }

        public IEnumerable<CampaignMessageCurrent> CampaignMessagesCurrent { get; set; }

        /// <summary>
        /// Returns the number of days back to count orders; DateRange and any unlisted value give
        /// 0.
        /// </summary>
        public int GetOrdersLookBackPeriod() {
            int lookBackPeriod;

            switch(OrderedInId) {
                case CampaignOrderCount.Last7Days:
                    lookBackPeriod = 7;
                    break;
                case CampaignOrderCount.Last2Weeks:
                    lookBackPeriod = 14;
                    break;
                case CampaignOrderCount.Last30Days:
                    lookBackPeriod = 30;
                    break;
                case CampaignOrderCount.LastXDays:
                    // Both the LastXDays and RLastXDays cases read OrderedInLastDays, and .Value
                    // throws InvalidOperationException when it is null; the ! only silences the
                    // compiler warning.
                    lookBackPeriod = OrderedInLastDays!.Value;
                    break;
                case CampaignOrderCount.RLastXDays:
                    lookBackPeriod = OrderedInLastDays!.Value;
                    break;
                case CampaignOrderCount.DaysRange:
                    // Width of the range, e.g. start 10 and end 40 give 30; a null bound throws
                    // here, and an end below the start gives a negative result.
                    lookBackPeriod = DaysRangeEnd!.Value - DaysRangeStart!.Value;
                    break;
                case CampaignOrderCount.DateRange:
                    lookBackPeriod = 0;
                    break;
                default:
                    lookBackPeriod = 0;
                    break;
            }
            return lookBackPeriod;
        }


        /// <summary>
        /// Returns the newest date of the order window, using the local clock through DateTime.Now;
        /// it throws InvalidDataException when the fields its mode needs are missing.
        /// </summary>
        public DateOnly GetLastDate() {
            if(OrderedInId == CampaignOrderCount.DateRange) {
                if(OrderedInLastDate!.HasValue) {
                    return DateOnly.FromDateTime(OrderedInLastDate.Value);
                } else {
                    throw new InvalidDataException("OrderedInLastDate must not be null.");
                }

            } else if(OrderedInId == CampaignOrderCount.DaysRange) {
                if(!DaysRangeStart.HasValue || !DaysRangeEnd.HasValue) {
                    throw new InvalidDataException("DaysRangeStart and DaysRangeEnd must not be null.");
                } else {
                    var now = DateOnly.FromDateTime(DateTime.Now);
                    // Counts back DaysRangeStart days from today, e.g. start 10 gives today minus
                    // 10; with end 40 the look-back of 30 then reaches 40 days back.
                    return now.AddDays(DaysRangeStart.Value * -1);
                }
            } else {
                // Every mode apart from DateRange and DaysRange ends the window today.
                return DateOnly.FromDateTime(DateTime.Now);
            }
        }

        /// <summary>
        /// Maps RCustomer to 1 and NCustomer or any other type to 0, then removes duplicates in
        /// first-seen order, e.g. [R, N, other] gives [1, 0]; a null CampaignCustomerTypes throws
        /// ArgumentNullException from Select.
        /// </summary>
        public List<int> GetCustomersLoyaltyTypes() {
            return CampaignCustomerTypes.Select(x => x.CustomerTypeId switch {
                (int) CampaignCustomerTypeEnum.RCustomer => 1,
                (int) CampaignCustomerTypeEnum.NCustomer => 0,
                _ => 0
            }).Distinct().ToList();
        }

        public bool HasCouponCode() {
            return !string.IsNullOrEmpty(CouponCode);
        }

        /// <summary>
        /// True whenever CouponExpiration has any value, and it does not check CouponCode.
        /// </summary>
        public bool HasSingleUseCoupon() {
            return CouponExpiration.HasValue;
        }
    }
}
