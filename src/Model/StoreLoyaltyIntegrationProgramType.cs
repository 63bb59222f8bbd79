/*
 * Links a store loyalty integration to a program type ID. It holds its own row ID and a navigation
 * back to the parent StoreLoyaltyIntegration.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreLoyaltyIntegrationProgramType
{
    [Column("ID")]
    public int Id { get; set; }
    [Column("LoyaltyIntegrationID")]
    public int LoyaltyIntegrationId { get; set; }
    [Column("ProgramTypeID")]
    public int ProgramTypeId { get; set; }
    public StoreLoyaltyIntegration StoreLoyaltyIntegration { get; set; }
}
