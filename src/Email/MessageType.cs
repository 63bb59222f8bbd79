/*
 * Kinds of outgoing message, from Generic (0) to SurveyIncentive (4).
 */
namespace Lib_Common.Shared.Email;

public enum MessageType
{
    Generic = 0,
    Campaign,
    SurveyInvite,
    SurveyReminder,
    SurveyIncentive
}
