/*
 * Links a holiday id to a country string, with a navigation back to the Holiday.
 */
namespace Lib_Common.Shared.Model.Schedule;

public class HolidayCountry
{
    public int HolidayCountryId { get; set; }

    public int HolidayId { get; set; }

    public string? Country { get; set; }

    public Holiday? Holiday { get; set; }
}
