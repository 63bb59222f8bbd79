/*
 * Layout direction for survey answers: vertical is 0 and horizontal is 1.
 */
namespace Lib_Common.Shared.Model.Survey;

public enum AnswersDirection
{
    adVertical = 0,
    adHorizontal
}
