/*
 * Models a delivery schedule as either a single optional date or a recurring setup with a start
 * and end date, an Occurs kind and up to four pattern objects: daily, weekly, monthly and yearly.
 * Each pattern type implements value equality, and DeliveryConfig_Recurring.RecurrencyEquals
 * builds on them by checking Occurs first and then accepting a match on any one pattern that both
 * sides hold. Monthly and yearly patterns may carry a calculated day, an ordinal plus a weekday,
 * whose comparison chains down through Recurrency_CalcDay.Equals. Start and end dates take no part
 * in any of these comparisons.
 */
using Newtonsoft.Json;
using Lib_Common.Shared.Model.Campaign;

namespace Lib_Common.Shared.Model.Schedule;

public class DeliveryConfig_SpecificDate
{
    public DateTime? Date { get; set; }
}

public class DeliveryConfig_Recurring
{
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }

    public RecurrOccurencyEnum Occurs { get; set; }

    public RecurrecyDaily? RecurrecyDaily { get; set; }
    public RecurrecyWeekly? RecurrecyWeekly { get; set; }

    public RecurrecyMonthly? RecurrecyMonthly { get; set; }
    public RecurrecyYearly? RecurrecyYearly { get; set; }

    /// <summary>
    /// Returns true when Occurs matches and at least one pattern is non-null on both sides and
    /// equal. A pattern set on only one side is skipped rather than counted as a difference.
    /// Example: both sides have the same Occurs and a weekly pattern of 2 weeks on Monday, and only
    /// this side has a daily pattern; the daily check is skipped and the weekly one returns true.
    /// If neither side has any pattern, the result is false.
    /// </summary>
    public bool RecurrencyEquals(DeliveryConfig_Recurring other)
    {
        if (other == null)
            return false;

        if (Occurs != other.Occurs)
            return false;

        // The checks run daily, weekly, monthly, yearly and stop at the first match, so a later
        // pattern that differs cannot turn a match back to false.
        if (RecurrecyDaily != null && other.RecurrecyDaily != null && RecurrecyDaily.Equals(other.RecurrecyDaily))
            return true;

        if (RecurrecyWeekly != null && other.RecurrecyWeekly != null && RecurrecyWeekly.Equals(other.RecurrecyWeekly))
            return true;

        if (RecurrecyMonthly != null && other.RecurrecyMonthly != null && RecurrecyMonthly.Equals(other.RecurrecyMonthly))
            return true;

        if (RecurrecyYearly != null && other.RecurrecyYearly != null && RecurrecyYearly.Equals(other.RecurrecyYearly))
            return true;

        return false;
    }
}

public class RecurrecyDaily : IEquatable<RecurrecyDaily>
{
    public int? EveryDays { get; set; }

    public bool IsEveryWeekDay { get; set; }

    /// <summary>
    /// Equal when both fields match. A null EveryDays equals only another null, because lifted
    /// nullable == treats two nulls as equal.
    /// </summary>
    public virtual bool Equals(RecurrecyDaily? other)
    {
        if (other == null)
            return false;

        return EveryDays == other.EveryDays
            && IsEveryWeekDay == other.IsEveryWeekDay;
    }

    public override bool Equals(object? obj) => Equals(obj as RecurrecyDaily);

    public override int GetHashCode() => HashCode.Combine(EveryDays, IsEveryWeekDay);
}

public class RecurrecyWeekly : IEquatable<RecurrecyWeekly>
{
    public int? EveryWeeks { get; set; }

    public DayOfWeek[] DaysOfWeek { get; set; } = Array.Empty<DayOfWeek>();

    /// <summary>
    /// Compares the interval first, then the day arrays by length and by their JSON text, so order
    /// counts: Monday then Friday does not equal Friday then Monday. DaysOfWeek must be non-null on
    /// both sides or the Length access throws; the initializer starts it as an empty array.
    /// </summary>
    public virtual bool Equals(RecurrecyWeekly? other)
    {
        if (other == null)
            return false;

        return EveryWeeks == other.EveryWeeks
            && DaysOfWeek.Length == other.DaysOfWeek.Length
            && JsonConvert.SerializeObject(DaysOfWeek) == JsonConvert.SerializeObject(other.DaysOfWeek);
    }

    public override bool Equals(object? obj) => Equals(obj as RecurrecyWeekly);

    /// <summary>
    /// The hash combines the array length, as Equals compares its contents.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(EveryWeeks, DaysOfWeek.Length);
}

/// <summary>
/// Base for a calculated day given as an ordinal plus a weekday. Its Equals compares only these two
/// fields, and subclasses call it through base.Equals after checking their own field.
/// </summary>
public abstract class Recurrency_CalcDay : IEquatable<Recurrency_CalcDay>
{
    public OrdinalNumber? OrdinalNumber { get; set; }

    public DayOfWeek? Calc_DayOfWeek { get; set; }

    public bool Equals(Recurrency_CalcDay? other)
    {
        if (other == null)
            return false;

        return OrdinalNumber == other.OrdinalNumber
            && Calc_DayOfWeek == other.Calc_DayOfWeek;
    }

    public override bool Equals(object? obj) => Equals(obj as Recurrency_CalcDay);

    public override int GetHashCode() => HashCode.Combine(OrdinalNumber, Calc_DayOfWeek);
}

public class Recurrency_DaysMonthly : Recurrency_CalcDay, IEquatable<Recurrency_DaysMonthly>
{
    public int? Calc_NumberOfMonths { get; set; }

    /// <summary>
    /// Equal when Calc_NumberOfMonths matches and the inherited ordinal and weekday match too.
    /// </summary>
    public bool Equals(Recurrency_DaysMonthly? other)
    {
        if (other == null)
            return false;

        return Calc_NumberOfMonths == other.Calc_NumberOfMonths
            && base.Equals(other);
    }

    public override bool Equals(object? obj) => Equals(obj as Recurrency_DaysMonthly);

    /// <summary>
    /// Folds in the base hash, so the hash covers the same three fields that Equals compares.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Calc_NumberOfMonths, base.GetHashCode());
}

public class Recurrency_DaysYearly : Recurrency_CalcDay, IEquatable<Recurrency_DaysYearly>
{
    public int? Month { get; set; }

    /// <summary>
    /// Equal when Month matches and the inherited ordinal and weekday match as well.
    /// </summary>
    public bool Equals(Recurrency_DaysYearly? other)
    {
        if (other == null)
            return false;

        return Month == other.Month
            && base.Equals(other);
    }

    public override bool Equals(object? obj) => Equals(obj as Recurrency_DaysYearly);

    public override int GetHashCode() => HashCode.Combine(Month, base.GetHashCode());
}

public class RecurrecyMonthly : IEquatable<RecurrecyMonthly>
{
    public bool IsSpecificDayOfMonth { get; set; }
    public int? Specific_Day { get; set; }

    public int? Specific_Month { get; set; }

    public Recurrency_DaysMonthly? Calc_Day { get; set; }

    /// <summary>
    /// Branches on Calc_Day so Equals is never called on a null reference. If this side has no
    /// Calc_Day, the other side must have none either; otherwise Recurrency_DaysMonthly.Equals
    /// decides and returns false for a null argument. Example: both sides use day 15 of the same
    /// month, but only the other side has a Calc_Day, so the result is false.
    /// </summary>
    public bool Equals(RecurrecyMonthly? other)
    {
        if (other == null)
            return false;

        if (Calc_Day == null)
        {
            return IsSpecificDayOfMonth == other.IsSpecificDayOfMonth
               && Specific_Day == other.Specific_Day
               && Specific_Month == other.Specific_Month
               && other.Calc_Day == null;
        }
        else
        {
            return IsSpecificDayOfMonth == other.IsSpecificDayOfMonth
                && Specific_Day == other.Specific_Day
                && Specific_Month == other.Specific_Month
                && Calc_Day.Equals(other.Calc_Day);
        }
    }

    public override bool Equals(object? obj) => Equals(obj as RecurrecyMonthly);

    /// <summary>
    /// HashCode.Combine uses Calc_Day's overridden hash, so equal calculated days add the same
    /// value, and a null one adds a fixed value.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(IsSpecificDayOfMonth, Specific_Day, Specific_Month, Calc_Day);
}

public class RecurrecyYearly : IEquatable<RecurrecyYearly>
{
    public int? EveryYears { get; set; }

    public bool IsSpecificDayOfYear { get; set; }
    public int? Specific_Month { get; set; }

    public int? Specific_Day { get; set; }

    public Recurrency_DaysYearly? Calc_Day { get; set; }

    /// <summary>
    /// Follows the monthly comparison with EveryYears added. A null Calc_Day matches only another
    /// null, and a set one defers to Recurrency_DaysYearly.Equals.
    /// </summary>
    public bool Equals(RecurrecyYearly? other)
    {
        if (other == null)
            return false;

        if (Calc_Day == null)
        {
            return EveryYears == other.EveryYears
                && IsSpecificDayOfYear == other.IsSpecificDayOfYear
                && Specific_Month == other.Specific_Month
                && Specific_Day == other.Specific_Day
                && other.Calc_Day == null;
        }
        else
        {
            return EveryYears == other.EveryYears
                && IsSpecificDayOfYear == other.IsSpecificDayOfYear
                && Specific_Month == other.Specific_Month
                && Specific_Day == other.Specific_Day
                && Calc_Day.Equals(other.Calc_Day);
        }
    }

    public override bool Equals(object? obj) => Equals(obj as RecurrecyYearly);

    public override int GetHashCode() => HashCode.Combine(EveryYears, IsSpecificDayOfYear, Specific_Month, Specific_Day, Calc_Day);
}
