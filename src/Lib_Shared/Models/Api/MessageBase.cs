// Part of the maker's shared library Lib_Shared, written here so that Lib_Common builds on its own.
using Lib_Common.Shared.Email;

namespace Lib_Shared.Models.Api;

/// <summary>
/// Fields that every queued outgoing message carries.
/// </summary>
public abstract class MessageBase
{
    public Guid MessageId { get; set; }
    public MessageType Type { get; set; }
    public bool UserEngagementTrackingDisabled { get; set; }
    public Dictionary<string, string> CustomArgs { get; set; }
}
