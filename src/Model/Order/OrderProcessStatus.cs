/*
 * Order process status with localized name and description IDs, an IsForTracker flag and a
 * SortIndex; Id maps to OrderProcessStatusID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Order
{
    public class OrderProcessStatus
    {
        [Column("OrderProcessStatusID")]
        public int Id { get; set; }
        [Column("NameID")]
        public int NameId { get; set; }
        [Column("DescriptionID")]
        public int DescriptionId { get; set; }
        [Column("IsForTracker")]
        public bool IsForTracker { get; set; }
        [Column("SortIndex")]
        public int SortIndex { get; set; }
    }
}
