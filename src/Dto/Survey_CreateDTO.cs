/*
 * Carries a request for creating a survey. It holds brand, name, type and timing values, trigger
 * and exception hierarchy ids, and incentive settings. It also holds message text JSON strings and
 * email template ids. Filter lists cover stores, items, delivery methods, order sources, serving
 * methods, order types and customer types. Body is read and written through
 * SurveyBodyDTOJsonConvertor.
 */
using Lib_Common.Shared.Json;
using Newtonsoft.Json;

namespace Lib_Common.Shared.Dto
{
    public class Survey_CreateDTO
    {
        /// <summary>
        /// Every collection starts empty rather than null, so a request built in code or
        /// deserialized without these keys can be iterated directly. For example, Items.Length is 0
        /// until a list is supplied.
        /// </summary>
        public Survey_CreateDTO()
        {
            Stores = new List<string>();
            Incentives = new List<SurveyIncentive_CreateDTO>();
            Items = new int[] { };
            DeliveryMethods = new byte[] { };
            OrderSources = new byte[] { };
            OrderServingMethods = new byte[] { };
            OrderTypes = new byte[] { };
            CustomerTypes = new byte[] { };
        }

        public string BrandId { get; set; }
        public string Name { get; set; }
        public int SurveyTypeId { get; set; }
        public bool IsActive { get; set; }
        public short? Delay { get; set; }
        public short? ExpiresIn { get; set; }
        public short? NextInviteCompletedDays { get; set; }
        public short? NextInviteViewedDays { get; set; }
        public short? ReminderEmailDays { get; set; }
        /// <summary>
        /// Newtonsoft passes this property to SurveyBodyDTOJsonConvertor instead of using default
        /// object mapping, both when reading and when writing.
        /// </summary>
        [JsonConverter(typeof(SurveyBodyDTOJsonConvertor))]
        public SurveyBodyDTO Body { get; set; }
        public DateTime? StartDate { get; set; }
        public string TriggerHierarchyId { get; set; }
        public string ExceptionHierarchyId { get; set; }
        public bool? SingleUsePromo { get; set; }
        public int? AutoApply { get; set; }
        public string IncentivesHierarchyId { get; set; }
        public string MessageReceiptJson { get; set; }
        public string InviteTextJson { get; set; }
        public string ReminderTextJson { get; set; }
        public string ResponseTextJson { get; set; }

        public int? InviteEmailTemplateId { get; set; }
        public int? ReminderEmailTemplateId { get; set; }
        public int? ResponseEmailTemplateId { get; set; }
        public bool? MenuItemBased { get; set; }
        public bool? IsLateDelivery { get; set; }
        public List<string> Stores { get; set; }
        public List<SurveyIncentive_CreateDTO> Incentives { get; set; }
        public int[] Items { get; set; }
        public byte[] DeliveryMethods { get; set; }
        public byte[] OrderSources { get; set; }
        public byte[] OrderServingMethods { get; set; }
        public byte[] OrderTypes { get; set; }
        public byte[] CustomerTypes { get; set; }
    }
}
