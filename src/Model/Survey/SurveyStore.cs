/*
 * Join row assigning a store to a survey. It has non-nullable survey and store ids, its own row
 * id, and navigations to both.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyStore
{
    [Column("SurveyStoreID")]
    public int SurveyStoreId { get; set; }

    [Column("SurveyID")]
    public int SurveyId { get; set; }

    [Column("StoreID")]
    public int StoreId { get; set; }

    public Lib_Common.Shared.Model.Survey.Survey? Survey { get; set; }

    public Store? Store { get; set; }
}
