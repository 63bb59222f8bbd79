/*
 * Maps a position with a short ID on top of LocalizedEntity and lists its employee positions,
 * starting from an empty list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Employee {
    public class Position : LocalizedEntity {

        [Column("PositionID")]
        public short PositionId { get; set; }


        public IEnumerable<EmployeePosition> EmployeePositions { get; set; } = new List<EmployeePosition>();
    }
}
