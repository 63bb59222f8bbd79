// Part of the maker's order library Lib_BAL_Order, written here so that Lib_Common builds on its own.
using System.ComponentModel.DataAnnotations;

namespace Lib_BAL_Order.Attributes;

/// <summary>
/// Passes only a date time later than now.
/// </summary>
public class CustomDateRangeAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        return value is DateTime date && date > DateTime.Now;
    }
}
