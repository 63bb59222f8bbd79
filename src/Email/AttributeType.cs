/*
 * Value kinds an email attribute can have, numbered 0 to 3 by default.
 */
namespace Lib_Common.Shared.Email;

public enum AttributeType
{
    String,
    Int, 
    Phone,
    ExpirationDate
}
