/*
 * Folder in a store hierarchy. It holds a database-generated id, a nullable ParentId, the owning
 * hierarchy's id and navigation, and the link rows to the stores filed under it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.StoreHierarchy;

public class StoreHierarchyFolder
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int? StoreHierarchyFolderId { get; set; }

    public string? Name { get; set; }

    public int? ParentId { get; set; }

    public int? StoreHierarchyId { get; set; }

    public StoreHierarchy? StoreHierarchy { get; set; }

    public IEnumerable<StoreHierarchyFolderStore>? HierarchyFolderStores { get; set; }
}
