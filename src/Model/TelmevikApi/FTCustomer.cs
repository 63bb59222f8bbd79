/*
 * Customer profile row with Id mapped from ProfileID, a token and its expiry, an EnKey value and
 * lifetime points.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.TelmevikApi;

public class FTCustomer
{
    [Column("ProfileID")]
    public int Id { get; set; }
    [Column("FTToken")]
    public string? Token { get; set; }
    [Column("ExpDateTime")]
    public DateTime TokenExperation { get; set; }
    [Column("EnKey")]
    public string? Key { get; set; }
    /// <summary>
    /// Nullable, so null when no points value is stored.
    /// </summary>
    [Column("FTLifeTimePoints")]
    public int? LifeTimePoints { get; set; }
}
