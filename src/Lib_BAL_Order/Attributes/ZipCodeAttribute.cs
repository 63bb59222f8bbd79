// Part of the maker's order library Lib_BAL_Order, written here so that Lib_Common builds on its own.
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Lib_BAL_Order.Attributes;

/// <summary>
/// Passes a zip code of 5 digits, or 5 digits, a hyphen and 4 digits.
/// </summary>
public class ZipCodeAttribute : ValidationAttribute
{
    public override bool IsValid(object? value)
    {
        return value is string zip && Regex.IsMatch(zip, @"^[0-9]{5}(-[0-9]{4})?$");
    }
}
