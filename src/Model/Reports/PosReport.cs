/*
 * Report definition mapped column by column through its Column attributes, with the same core
 * fields as Report but a non-nullable InterfaceId. The last four properties map to columns whose
 * names differ from the property names: V2_BO_RP_Procedure, V2_BO_RP_Filter, CloudGroupParentId
 * and SortID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Reports;

public class PosReport
{
    [Column("ReportID")]
    public int Id { get; set; }
    [Column("GroupNameID")]
    public int GroupNameId { get; set; }
    [Column("GroupID")]
    public int GroupId { get; set; }
    public string? GroupName { get; set; }
    public string? Name { get; set; }
    public Group? Group { get; set; }
    public string? ProcedureName { get; set; }
    public bool HasFilters { get; set; }
    public string? Filters { get; set; }
    [Column("InterfaceID")]
    public int InterfaceId { get; set; }
    public string? PermissionCode { get; set; }

    /// <summary>
    /// Not stored. The initializer makes it true, so a PosReport reads as POS unless code changes
    /// it, while Report's IsPos starts false.
    /// </summary>
    [NotMapped]
    public bool IsPos { get; set; } = true;

    //PosReports specific
    [Column("V2_BO_RP_Procedure")]
    public string? StoredProcedure { get; set; }
    [Column("V2_BO_RP_Filter")]
    public string? PosFilterSPName { get; set; }
    [Column("CloudGroupParentId")]
    public int? GroupParentId { get; set; }
    [Column("SortID")]
    public int? SortId { get; set; }
}
