/*
 * Pairs a loyalty provider ID, mapped to column LoyaltyProviderID, with its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class LoyaltyProviders
{
    [Column("LoyaltyProviderID")]
    public int LoyaltyProviderId { get; set; }
    public string Name { get; set; }
}
