using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model;

public class StoreCulture
{
    /// <summary>
    /// Ties a culture code to a store culture group ID column.
    /// </summary>
    [Column("StoreCultureGroupID")]
    public int StoreCultureGroupId { get; set; }
    public string CultureCode { get; set; }
}
