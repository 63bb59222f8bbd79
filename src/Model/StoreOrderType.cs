/*
 * Holds a store's settings for one order type: a name ID, a color, a keyboard code and hidden and
 * active flags. The properties IsHidden and IsActive map to columns Hidden and Active.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreOrderType
{
    [Column("StoreID")]
    public int StoreId { get; set; }
    [Column("OrderTypeID")]
    public byte OrderTypeId { get; set; }
    [Column("NameID")]
    public int NameId { get; set; }
    public string Color { get; set; }
    public string KeyboardCode { get; set; }
    [Column("Hidden")]
    public bool IsHidden { get; set; }
    [Column("Active")]
    public bool IsActive { get; set; }
    public StorePos StorePos { get; set; }
}
