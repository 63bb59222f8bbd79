/*
 * Link row that places one store in one hierarchy folder. StoreId is required, the folder id is
 * nullable, and the row's own id comes from a database identity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.StoreHierarchy;

public class StoreHierarchyFolderStore
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int? StoreHierarchyFolderStoreId { get; set; }

    public int StoreId { get; set; }

    public int? StoreHierarchyFolderId { get; set; }

    public StoreHierarchyFolder? StoreHierarchyFolder { get; set; }

    public Store? Store { get; set; }
}
