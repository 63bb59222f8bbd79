using Lib_Common.Shared;
using Xunit;

namespace Lib_Common.Tests;

public class UtilTests
{
    [Fact]
    public void NameAndCalendarHelpers()
    {
        Assert.Equal("Hello", Util.CapitalizeFirstLetter("hello"));
        Assert.Equal("AL", Util.GetInitials("ann", "lee"));
        Assert.Equal("Ann Lee", Util.GetFullName("Ann", "Lee", "alee"));
        Assert.True(Util.NthDayOfMonth(new DateTime(2024, 1, 12), DayOfWeek.Friday, 2));
        Assert.Equal(new DateTime(2024, 1, 26), Util.LastDayOfWeekInMonth(new DateTime(2024, 1, 5), DayOfWeek.Friday));
        Assert.Equal("01-26-2024", Util.FormatDateForCulture(new DateOnly(2024, 1, 26), "en-US"));
    }
}
