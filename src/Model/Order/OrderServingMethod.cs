/*
 * Serving method whose Name column text LocalizedNames converts into language and text pairs, with
 * links to the survey questions and surveys tied to this method.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Survey;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderServingMethod
    {
        [Column("OrderServingMethodID")]
        public byte OrderServingMethodId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// NotMapped and recomputed through LocalizationHelper.GetLocalizedTexts on every read;
        /// with no setter, the only way to change it is to change Name.
        /// </summary>
        [NotMapped]
        public IEnumerable<LocalizedText> LocalizedNames
        {
            get
            {
                return LocalizationHelper.GetLocalizedTexts(Name);
            }
        }

        public IEnumerable<SurveyQuestionOrderServingMethod>? SurveyQuestionOrderServingMethods { get; set; }
        public IEnumerable<SurveyServingMethod>? SurveyServingMethods { get; set; }
    }
}
