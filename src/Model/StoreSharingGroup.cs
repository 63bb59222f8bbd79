/*
 * A base sharing group with an ID, an individual flag, a name and a name ID. The subclasses hide
 * GroupId in order to map it to their own columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreSharingGroup
{
    public int GroupId { get; set; }
    public bool IsIndividual { get; set; }
    public string GroupName { get; set; }
    [Column("NameID")]
    public int NameId { get; set; }
}
