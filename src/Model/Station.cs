using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

/// <summary>
/// Holds a station's ID, its owning store's ID and a remote flag.
/// </summary>
public class Station
{
    [Column("StationID")]
    public int StationId { get; set; }
    public int StoreId { get; set; }
    public bool IsRemote { get; set; }
}
