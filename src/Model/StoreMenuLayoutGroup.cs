/*
 * Reads a sharing group's ID from column StoreMenuLayoutGroupID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreMenuLayoutGroup : StoreSharingGroup
{
    [Column("StoreMenuLayoutGroupID")]
    public new int GroupId { get; set; }
}
