/*
 * Kinds of survey body item, from page break (0) to trigger (5).
 */
namespace Lib_Common.Shared.Model.Survey;

public enum BodyItemType
{
    bitPageBreak = 0,
    bitTitle,
    bitDescription,
    bitQuestionsBlock,
    bitQuestion,
    bitTrigger
}
