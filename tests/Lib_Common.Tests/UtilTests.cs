/*
 * Checks the name and calendar helpers of Util: first ordinary input, then null or empty names,
 * month edge days and culture names.
 */
using Lib_Common.Shared;
using Xunit;

namespace Lib_Common.Tests;

public class UtilTests
{
    [Fact]
    public void NameAndCalendarHelpers()
    {
        Assert.Equal("Hello", Util.CapitalizeFirstLetter("hello"));
        // Initials come out upper-cased even from lower-case names.
        Assert.Equal("AL", Util.GetInitials("ann", "lee"));
        Assert.Equal("Ann Lee", Util.GetFullName("Ann", "Lee", "alee"));
        // The 12th is that month's second Friday, so n = 2 holds while n = 1 fails.
        Assert.True(Util.NthDayOfMonth(new DateTime(2024, 1, 12), DayOfWeek.Friday, 2));
        Assert.Equal(new DateTime(2024, 1, 26), Util.LastDayOfWeekInMonth(new DateTime(2024, 1, 5), DayOfWeek.Friday));
        // en-US dates use dashes rather than slashes.
        Assert.Equal("01-26-2024", Util.FormatDateForCulture(new DateOnly(2024, 1, 26), "en-US"));
    }

    [Fact]
    public void NameFallbacks()
    {
        Assert.Equal("", Util.CapitalizeFirstLetter(null!));
        // With no usable name, initials fall back to "?" and the full name to the user name; a
        // single name is used alone.
        Assert.Equal("?", Util.GetInitials("", null!));
        Assert.Equal("L", Util.GetInitials(null!, "lee"));
        Assert.Equal("alee", Util.GetFullName(null!, null!, "alee"));
        Assert.Equal("Lee", Util.GetFullName(null!, "Lee", "alee"));
        Assert.Equal("Ann", Util.GetFullName("Ann", "", "alee"));
    }

    [Fact]
    public void CalendarRules()
    {
        Assert.False(Util.NthDayOfMonth(new DateTime(2024, 1, 12), DayOfWeek.Friday, 1));
        Assert.False(Util.NthDayOfMonth(new DateTime(2024, 1, 12), DayOfWeek.Thursday, 2));
        Assert.Equal(new DateTime(2024, 1, 31), Util.LastDayOfWeekInMonth(new DateTime(2024, 1, 5), DayOfWeek.Wednesday));
        // The last Thursday of that February is the 29th because the year is a leap year.
        Assert.Equal(new DateTime(2024, 2, 29), Util.LastDayOfWeekInMonth(new DateTime(2024, 2, 1), DayOfWeek.Thursday));
        Assert.Equal("26.01.2024", Util.FormatDateForCulture(new DateOnly(2024, 1, 26), "de-DE"));
        // The culture name is matched regardless of case.
        Assert.Equal("01-26-2024", Util.FormatDateForCulture(new DateOnly(2024, 1, 26), "EN-us"));
    }
}
