// Part of the maker's shared library Lib_Shared, written here so that Lib_Common builds on its own.
namespace Lib_Shared;

/// <summary>
/// Where a logged message was sent from; stored as its number. No name is read here yet.
/// </summary>
public enum MessageSource
{
}
