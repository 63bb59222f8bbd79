/*
 * Bundles the lookup lists used when editing a survey question: serving methods, order sources,
 * order types, answer groups, item categories, cultures and question types. No list has a default,
 * so each stays null until it is set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Dto;

public class SurveyQuestionEditDataDTO
{
    public IEnumerable<OrderServingMethodDTO> OrderServingMethods { get; set; }
    public IEnumerable<SurveyOrderSourceDTO> SurveyOrderSources { get; set; }
    public IEnumerable<OrderTypeDTO> OrderTypes { get; set; }
    public IEnumerable<SurveyAnswerGroupDTO> SurveyAnswerGroups { get; set; }
    public IEnumerable<ItemCategoryDTO> Categories { get; set; }
    public IEnumerable<CultureDTO> Cultures { get; set; }

    public IEnumerable<SurveyQuestionTypeDTO> SurveyQuestionTypes { get; set; }
}
