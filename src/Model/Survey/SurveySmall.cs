/*
 * Lightweight pair of a survey id and a name, both nullable, with no navigations.
 */
namespace Lib_Common.Shared.Model.Survey;

public class SurveySmall
{
    public int? SurveyId { get; set; }

    public string? Name { get; set; }
}
