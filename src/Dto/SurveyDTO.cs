/*
 * Describes a whole survey for a brand, plus two small lookup shapes, customer types and delivery
 * methods, each with localized names. SurveyDTO holds scheduling numbers, hierarchy and email
 * template ids, localized message texts, filter lists, incentives and the survey body. Only Body
 * carries a custom converter, SurveyBodyDTOJsonConvertor; every other member uses the serializer's
 * default handling.
 */
using Lib_Common.Shared.Json;
using Lib_Common.Shared.Model.Localization;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class CustomerTypeDTO
    {
        /// <summary>
        /// A byte id, so values range from 0 to 255.
        /// </summary>
        public byte CustomerTypeId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }
    }

    public class DeliveryMethodDTO
    {
        public byte DeliveryMethodId { get; set; }

        public IEnumerable<LocalizedText> Names { get; set; }
    }

    /// <summary>
    /// Almost every optional setting is nullable, so a missing value stays null instead of taking 0
    /// or false; SurveyTypeId and IsActive are the only plain value-type members.
    /// </summary>
    public class SurveyDTO
    {
        public int? SurveyId { get; set; }

        public string BrandId { get; set; }

        public string Name { get; set; }

        public int SurveyTypeId { get; set; }

        public SurveyTypeDTO SurveyType { get; set; }

        public bool IsActive { get; set; }

        public short? Delay { get; set; }

        public short? ExpiresIn { get; set; }

        public short? NextInviteCompletedDays { get; set; }

        public short? NextInviteViewedDays { get; set; }

        public short? ReminderEmailDays { get; set; }

        public DateTime? StartDate { get; set; }

        public string TriggerHierarchyId { get; set; }

        public string ExceptionHierarchyId { get; set; }

        public bool? SingleUsePromo { get; set; }

        public int? AutoApply { get; set; }

        public string IncentivesHierarchyId { get; set; }

        public int? InviteEmailTemplateId { get; set; }

        public int? ReminderEmailTemplateId { get; set; }

        public int? ResponseEmailTemplateId { get; set; }

        public bool? MenuItemBased { get; set; }

        public bool? IsLateDelivery { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Serialized through the custom converter instead of the default, since Items is declared
        /// with the base item type while the stored items are subclasses with extra members.
        /// </summary>
        [JsonConverter(typeof(SurveyBodyDTOJsonConvertor))]
        public SurveyBodyDTO Body { get; set; }

        public List<DeliveryMethodDTO> DeliveryMethods { get; set; }

        public List<SurveyOrderSourceDTO> OrderSources { get; set; }

        public List<OrderServingMethodDTO> OrderServingMethods { get; set; }

        public List<OrderTypeDTO> OrderTypes { get; set; }

        /// <summary>
        /// Items is a list of integer ids, not objects.
        /// </summary>
        public List<int> Items { get; set; }

        /// <summary>
        /// Uses the create-side incentive type and is the only list here that starts empty; the
        /// other lists start null, so readers must check them for null.
        /// </summary>
        public List<SurveyIncentive_CreateDTO> Incentives { get; set; } = new List<SurveyIncentive_CreateDTO>();

        public List<CustomerTypeDTO> CustomerTypes { get; set; }

        public List<string> Stores { get; set; }

        public List<LocalizedText> MessageReceipt { get; set; }

        public List<LocalizedText> InviteText { get; set; }

        public List<LocalizedText> ReminderText { get; set; }

        public List<LocalizedText> ResponseText { get; set; }
    }
}
