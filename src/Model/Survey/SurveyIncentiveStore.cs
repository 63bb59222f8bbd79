/*
 * Join row that assigns one store id to one survey incentive id, each property mapped to its ID
 * column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Survey;

public class SurveyIncentiveStore
{
    [Column("SurveyIncentiveStoreID")]
    public int SurveyIncentiveStoreId { get; set; }
    [Column("SurveyIncentiveID")]
    public int SurveyIncentiveId { get; set; }
    [Column("StoreID")]
    public int StoreId { get; set; }
}
