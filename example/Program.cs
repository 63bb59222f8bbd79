// Example: prepares a survey body for one order and prints the questions that remain, page by page.
// Usage: dotnet run --project example -- SURVEY.json ORDER_SOURCE_ID ORDER_TYPE_ID ORDER_SUB_TYPE_ID
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Order;
using Newtonsoft.Json;

// Four arguments are needed: the survey file and three order ids. With fewer, the program prints
// the usage line and exits with code 1.
if (args.Length < 4)
{
    Console.Error.WriteLine("Usage: SURVEY.json ORDER_SOURCE_ID ORDER_TYPE_ID ORDER_SUB_TYPE_ID");
    return 1;
}

var survey = JsonConvert.DeserializeObject<SurveyDTO>(File.ReadAllText(args[0]))!;
// Each id is parsed as a byte, so text that is not a number from 0 to 255 throws.
var order = new Order { SourceID = byte.Parse(args[1]), OrderTypeID = byte.Parse(args[2]), OrderTypeSubID = byte.Parse(args[3]), OrderItems = new List<OrderItem>() };

// Picks the text whose LanguageCode matches the order's CultureCode, then falls back to the first
// text, then to an empty string. A null list also gives an empty string.
string Text(IEnumerable<LocalizedText> texts) =>
    texts?.FirstOrDefault(x => x.LanguageCode == order.CultureCode)?.Text ?? texts?.FirstOrDefault()?.Text ?? "";

void PrintQuestion(SurveyBodyItem_QuestionDTO q) => Console.WriteLine($"  Q{q.QuestionId}: {Text(q.Question.Descriptions)}");

// Numbering starts at page 1, and each page break raises it before the new heading is printed.
var page = 1;
Console.WriteLine($"{survey.Name}\nPage {page}");
foreach (var item in survey.Body.PrepareBody(order).Items)
{
    // Cases are tried in order, so an item that matches more than one type takes the first
    // matching case. Items that match no case are skipped.
    switch (item)
    {
        case SurveyBodyItem_PageBreakDTO:
            Console.WriteLine($"Page {++page}");
            break;
        case LocalizedBodyItemDTO text:
            Console.WriteLine($"  {Text(text.Names)}");
            break;
        case SurveyBodyItem_QuestionDTO question:
            PrintQuestion(question);
            break;
        case SurveyBodyItem_QuestionsBlockDTO block:
            // The explicit element type makes foreach cast each entry, so a block holding any
            // other item type throws.
            foreach (SurveyBodyItem_QuestionDTO q in block.QuestionItems)
                PrintQuestion(q);
            break;
    }
}
// Exit code 0 means every remaining item was printed.
return 0;
