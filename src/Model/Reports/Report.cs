/*
 * Report definition mapped through Column attributes to ReportID, GroupNameID, GroupID,
 * InterfaceID and TypeID. PosFilterSPName and IsPos are NotMapped and so exist only in memory.
 * Database is mapped and starts as "POS" on a new instance.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Reports;
public class Report
{
    [Column("ReportID")]
    public int Id { get; set; }
    [Column("GroupNameID")]
    public int GroupNameId { get; set; }
    [Column("GroupID")]
    public int GroupId { get; set; }
    public string? Name { get; set; }
    public Group? Group { get; set; }
    public string? ProcedureName { get; set; }
    public bool HasFilters { get; set; }
    public string? Filters { get; set; }
    [NotMapped]
    public string? PosFilterSPName { get; set; }
    [Column("InterfaceID")]
    public int? InterfaceId { get; set; }
    public string? PermissionCode { get; set; }
    [NotMapped]
    public bool IsPos { get; set; }
    public string? Database { get; set; } = "POS";
    [Column("TypeID")]
    public int? TypeId { get; set; }
    public string? Params { get; set; }
}
