/*
 * Bundles lookup lists into one object: coupons, survey and question types, delivery methods,
 * default email templates, customer types, order sources, serving methods and types, store
 * hierarchies, questions and item categories.
 */
namespace Lib_Common.Shared.Dto
{
    public class SurveyEditDataDTO
    {
        /// <summary>
        /// Coupons, QuestionTypes and Questions start as empty lists; every other list starts null,
        /// so callers must check those before iterating.
        /// </summary>
        public List<CouponDTO> Coupons { get; set; } = new List<CouponDTO>();

        public List<SurveyTypeDTO> SurveyTypes { get; set; }

        public List<DeliveryMethodDTO> DeliveryMethods { get; set; }

        public List<EmailTemplateDTO> DefaultEmailTemplates { get; set; }

        public List<CustomerTypeDTO> CustomerTypes { get; set; }

        public List<SurveyOrderSourceDTO> SurveyOrderSources { get; set; }

        public List<OrderServingMethodDTO> ServingMethods { get; set; }

        public List<OrderTypeDTO> OrderTypes { get; set; }

        public List<StoreHierarchyDTO> StoreHierarchies { get; set; }

        public List<SurveyQuestionTypeDTO> QuestionTypes { get; set; } = new List<SurveyQuestionTypeDTO>();

        public List<SurveyQuestionDTO> Questions { get; set; } = new List<SurveyQuestionDTO>();


        public List<ItemCategoryDTO> Categories { get; set; }
    }
}
