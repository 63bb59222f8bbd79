/*
 * Survey invite event kinds: Created is 0, RemindDue is 1 and Completed is 2.
 */
namespace Lib_Common.Shared.Model.Survey;

public enum SurveyInviteEventType
{
    Created = 0,
    RemindDue,
    Completed
}
