/*
 * Carries a survey incentive request with its settings, target stores and email template ids.
 * Descriptions are stored only as the DescriptionsJson string. LocalizedDescriptions converts to
 * and from that string through LocalizationHelper on every access.
 */
using Lib_Common.Shared.Model.Localization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Dto
{
    public class SurveyIncentive_CreateDTO
    {
        public int? SurveyIncentiveId { get; set; }
        public bool IsAutoApply { get; set; }
        public bool IsDefault { get; set; }
        public short? ExpireDays { get; set; }
        public int CouponId { get; set; }
        public List<string> StoreKeys { get; set; }
        public string StoreHierarchyId { get; set; }
        public string DescriptionsJson { get; set; }
        /// <summary>
        /// NotMapped keeps this computed list out of the data schema. Adding to or editing a
        /// returned list does not call the setter, so DescriptionsJson changes only when a list is
        /// assigned.
        /// </summary>
        [NotMapped]
        public List<LocalizedText> LocalizedDescriptions
        {
            get
            {
                return LocalizationHelper.GetLocalizedTexts(DescriptionsJson);
            }
            set
            {
                DescriptionsJson = LocalizationHelper.SetLocalizedTexts(value);
            }
        }
        public int? InviteEmailTemplateId { get; set; }
        public int? ReminderEmailTemplateId { get; set; }
        public int? ResponseEmailTemplateId { get; set; }
    }
}
