/*
 * Survey invite frequency, with sifOnce at 1 and sifAlways at 2.
 */
namespace Lib_Common.Shared.Model.Survey;

public enum SurveyInviteFrequency
{
    sifOnce = 1,
    sifAlways
}
