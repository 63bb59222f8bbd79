/*
 * One setting value per store and setting pair, mapped to the StoreID and SettingID columns. The
 * value is kept as a nullable string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.StoreData;

public class StoreSetting
{
    [Column("StoreID")]
    public int StoreId { get; set; }

    [Column("SettingID")]
    public int SettingId { get; set; }

    public string? Value { get; set; }

    public StorePos? Store { get; set; }
}
