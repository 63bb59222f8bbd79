/*
 * Holds one loyalty earning rule for a store loyalty group, with a point type, a rate, in-store
 * and online flags and optional date, week day, holiday, item and size values. The Column
 * attributes tie each ID property to its database column name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class LoyaltyEarningPoint
{
    [Column("ID")]
    public int Id { get; set; }
    [Column("StoreLoyaltyGroupID")]
    public int StoreLoyaltyGroupId { get; set; }
    [Column("PointTypeID")]
    public int PointTypeId { get; set; }
    public decimal Rate { get; set; }
    public bool ActiveInStore { get; set; }
    public bool ActiveOnline { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    [Column("WeekDayID")]
    public byte? WeekDayId { get; set; }
    [Column("HolidayID")]
    public int? HolidayId { get; set; }
    [Column("ItemID")]
    public int? ItemId { get; set; }
    [Column("SizeID")]
    public int? SizeId { get; set; }
    [Column("NameID")]
    public int NameId { get; set; }
}
