/*
 * Maps a gender ID on top of LocalizedEntity, with the column named explicitly.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Employee {
    public class Gender : LocalizedEntity {

        [Column("GenderID")]
        public int GenderId { get; set; }
    }
}
