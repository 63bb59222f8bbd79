/*
 * Comparison kinds for survey conditions: equals is 0, contains is 1 and not equals is 2.
 */
namespace Lib_Common.Shared.Model.Survey;

public enum EqualityCondition
{
    ecEquals = 0,
    ecContains,
    ecNotEquals
}
