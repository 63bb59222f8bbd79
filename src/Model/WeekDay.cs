/*
 * Weekday entity with a day number and a mapped name id. Names is excluded from database mapping
 * and stays null until code assigns it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Localization;

namespace Lib_Common.Shared.Model
{
    public class WeekDay
    {
        public byte WeekDayNo { get; set; }
        
        [Column("NameID")]
        public int NameId { get; set; }
        
        [NotMapped]
        public IEnumerable<LocalizedName> Names { get; set; }
    }
}
