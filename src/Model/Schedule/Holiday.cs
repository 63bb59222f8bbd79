/*
 * Localized holiday entity with an integer id and its country links. The link list starts as an
 * empty List on a new instance, not null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Lib_Common.Shared.Model.Abstract;

namespace Lib_Common.Shared.Model.Schedule;

public class Holiday : LocalizedEntity
{
    public int HolidayId { get; set; }

    public IEnumerable<HolidayCountry>? HolidayCountries { get; set; } = new List<HolidayCountry>();
}
