/*
 * Root of a store hierarchy: a name, two flags, an owner user and brand, and the list of its
 * folders. The identity key is nullable, so it is null on a new instance until the database
 * generates it on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lib_Common.Shared.Model.StoreHierarchy;

public class StoreHierarchy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int? StoreHierarchyId { get; set; }

    public string? Name { get; set; }

    public bool Shared { get; set; }

    public bool AllowDuplicates { get; set; }

    public string? OwnerId { get; set; } // Owner userid

    public User? Owner { get; set; }

    public Brand? Brand { get; set; } // Owner brand
    public Guid BrandId { get; set; } // Owner brand id

    public List<StoreHierarchyFolder>? StoreHierarchyFolders { get; set; }
}
