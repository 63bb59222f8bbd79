/*
 * Event payload pairing an invite id with the type of event for that invite.
 */
namespace Lib_Common.Shared.Model.Survey;

public class SurveyInviteEvent
{
    public int InviteId { get; set; }
    public SurveyInviteEventType Type { get; set; }
}
