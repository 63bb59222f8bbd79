/*
 * Report group row whose Id maps to ReportGroupID. ParentID is nullable, IsPos is excluded from
 * the mapping, and Reports navigates to the group's reports.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.Reports;

public class Group
{
    [Column("ReportGroupID")]
    public int Id { get; set; }
    public string Name { get; set; }
    public int? ParentID { get; set; }
    [NotMapped]
    public bool IsPos { get; set; }

    public IEnumerable<Report>? Reports { get; set; }
}
