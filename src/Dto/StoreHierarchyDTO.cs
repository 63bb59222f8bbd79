/*
 * Describes a store hierarchy with its name, brand, sharing and duplicate flags, owner and
 * folders, and gives it value equality that reaches through the folders to their stores. Folders
 * are compared with StoreHierarchyFolderDTO.Equals, which refers back to a hierarchy only by id,
 * so the comparison does not loop.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Lib_Common.Shared.Dto
{
    public class StoreHierarchyDTO
    {
        public string StoreHierarchyId { get; set; }

        /// <summary>
        /// Required rejects null or whitespace. The pattern then allows 1 to 100 characters with no
        /// line break, so a 101-character name fails.
        /// </summary>
        [Required(ErrorMessage = "The name must be entered.")]
        [RegularExpression(@"^.{1,100}$", ErrorMessage = "The name must not exceed 100 characters.")]
        public string Name { get; set; }
        public BrandDTO Brand { get; set; }
        public bool Shared { get; set; }
        public bool AllowDuplicates { get; set; }
        public string Owner { get; set; }
        public string OwnerId { get; set; }

        public List<StoreHierarchyFolderDTO> HierarchyFolders { get; set; }

        /// <summary>
        /// Brand is not compared. Folder lists match when they are the same reference, including
        /// both null, or hold equal folders in the same order; a null list and an empty list do not
        /// match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StoreHierarchyDTO other = (StoreHierarchyDTO)obj;
            return this.StoreHierarchyId == other.StoreHierarchyId &&
                   this.Name == other.Name &&
                   this.Shared == other.Shared &&
                   this.AllowDuplicates == other.AllowDuplicates &&
                   this.Owner == other.Owner &&
                   this.OwnerId == other.OwnerId &&
                   (this.HierarchyFolders == other.HierarchyFolders ||
                    (this.HierarchyFolders != null && other.HierarchyFolders != null &&
                     this.HierarchyFolders.SequenceEqual(other.HierarchyFolders)))
            ;
        }

        /// <summary>
        /// Hashes the HierarchyFolders count, as Equals compares its contents.
        /// </summary>
        public override int GetHashCode()
        {
            return System.HashCode.Combine(
                this.StoreHierarchyId, this.Name, this.Shared, 
                this.AllowDuplicates, this.Owner, this.OwnerId, this.HierarchyFolders?.Count
            );
        }
    }
}
