/*
 * Event payload for a brand reporting a user activation change, with optional employee ids for the
 * user and for the updater.
 */
using System;

namespace Lib_Common.Shared.Model;

public class UserActivationEvent
{
    public Guid BrandId { get; set; }
    public string UserId { get; set; }
    public int? EmpId { get; set; }
    public UserActivationType ActivationType { get; set; }
    public int? UpdatedByEmpId { get; set; }
}
