/*
 * User account states numbered 0 to 2, each with a readable label such as "Pending Invite".
 */
namespace Lib_Common.Identity.Dto;

using System.ComponentModel;

public enum UserStatus
{
    [Description("Pending Invite")]
    PendingInvite = 0,
    
    [Description("Active")]
    Active = 1,
    
    [Description("Suspended")]
    Suspended = 2
}
