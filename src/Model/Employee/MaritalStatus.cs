/*
 * Maps a marital status ID on top of LocalizedEntity, with the column named explicitly.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Employee {
    public class MaritalStatus : LocalizedEntity {

        [Column("MaritalStatusID")]
        public int MaritalStatusId { get; set; }
    }
}
