namespace Lib_Common.Shared.Model.Survey;

/// <summary>
/// Byte-backed; after Invited the members take values by position in lifecycle order.
/// </summary>
public enum SurveyInviteStatus : byte
{
    /// <summary>
    /// Reserved for default value when object is created.
    /// Should not be used.
    /// </summary>
    Created = 0,
    Invited = 1,
    Reminded,
    Viewed,
    Opened,
    Started,
    Completed,
    IncentiveSent,
    IncentiveNotSent,
    Bounced,
    Error,
    OrderVoided
}
