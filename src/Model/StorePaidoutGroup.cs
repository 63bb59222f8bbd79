/*
 * Reads a sharing group's ID from column StorePaidoutGroupID, hiding the base GroupId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model
{
    public class StorePaidoutGroup : StoreSharingGroup
    {
        [Column("StorePaidoutGroupID")]
        public new int GroupId { get; set; }
    }
}
