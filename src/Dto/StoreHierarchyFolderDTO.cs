/*
 * Describes one folder of a store hierarchy: its parent folder id, its owning hierarchy and its
 * stores, with value equality over those fields. StoreHierarchyDTO.Equals relies on this equality,
 * and it compares stores in turn through StoreDTO.Equals.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Lib_Common.Shared.Dto
{
    public class StoreHierarchyFolderDTO
    {
        public string StoreHierarchyFolderId { get; set; }

        /// <summary>
        /// Required rejects a null, empty or whitespace-only name and reports this message.
        /// </summary>
        [Required(ErrorMessage = "Please fill in the mandatory field.")]
        public string Name { get; set; }
        public string ParentId { get; set; }
        public string StoreHierarchyId { get; set; }

        public StoreHierarchyDTO StoreHierarchy { get; set; }
        public List<StoreDTO> Stores { get; set; }

        /// <summary>
        /// Stores match when they are the same list, including both null, or are equal element by
        /// element in order. A hierarchy that is null on both sides counts as matching, and so does
        /// a null hierarchy against one whose id is null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StoreHierarchyFolderDTO other = obj as StoreHierarchyFolderDTO;
            // The StoreHierarchy is compared by its id, since its folders point back to this one.
            return this.StoreHierarchyFolderId == other.StoreHierarchyFolderId &&
                   this.Name == other.Name &&
                   this.ParentId == other.ParentId &&
                   this.StoreHierarchyId == other.StoreHierarchyId &&
                   this.StoreHierarchy?.StoreHierarchyId == other.StoreHierarchy?.StoreHierarchyId &&
                   (this.Stores == other.Stores ||
                    (this.Stores != null && other.Stores != null &&
                     this.Stores.SequenceEqual(other.Stores)))
                   ;
        }

        /// <summary>
        /// Stores is hashed by its count, as Equals compares it element by element.
        /// </summary>
        public override int GetHashCode()
        {
            return System.HashCode.Combine(
                this.StoreHierarchyFolderId, this.Name, this.ParentId, this.StoreHierarchyId,
                this.StoreHierarchy?.StoreHierarchyId, this.Stores?.Count
            );
        }
    }
}
