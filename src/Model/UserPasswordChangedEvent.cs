/*
 * Event payload naming the brand, the user and an optional employee id for a password change.
 */
using System;

namespace Lib_Common.Shared.Model;

public class UserPasswordChangedEvent
{
    public Guid BrandId { get; set; }
    public string UserId { get; set; }
    public int? EmpId { get; set; }
}
