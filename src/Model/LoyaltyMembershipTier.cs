/*
 * Holds a loyalty membership tier for a store loyalty group, with a lifetime points figure, an
 * earning rate and active and deleted flags.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class LoyaltyMembershipTier
{
    [Column("ID")]
    public int Id { get; set; }
    public int LifetimePoints { get; set; }

    public decimal EarningRate { get; set; }

    public bool Active { get; set; }
    [Column("StoreLoyaltyGroupID")]
    public int StoreLoyaltyGroupId { get; set; }
    [Column("NameID")]
    public int NameId { get; set; }
    public bool Deleted { get; set; }
}
