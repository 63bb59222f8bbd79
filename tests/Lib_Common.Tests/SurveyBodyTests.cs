/*
 * Builds survey bodies from hand-written JSON and checks how they are read, filtered for an order,
 * split into pages and blocks, validated and triggered. Q, T and Block each emit the JSON for one
 * item, keyed by a numeric "type": 0 page break, 1 title, 2 description, 3 block, 4 question and 5
 * trigger. Body wraps the items in a survey and deserializes it. Ids flattens the resulting items,
 * so a whole layout can be compared as one array. Each test builds its own body, so the tests
 * share no state.
 */
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model.Order;
using Lib_Common.Shared.Model.Survey;
using Newtonsoft.Json;
using Xunit;

namespace Lib_Common.Tests;

public class SurveyBodyTests
{
    /// <summary>
    /// A page break carries only its type discriminator, and Ids reports it as 0 because its
    /// negated type is 0.
    /// </summary>
    internal const string PageBreak = """{"type":0}""";

    /// <summary>JSON of a body question item; type 6 is a short answer.</summary>
    internal static string Q(int id, int type = 6, bool required = false, string orderTypes = "[]", string sources = "[]", string servings = "[]", string triggers = "")
    {
        // The trigger fragment ends in a comma so it fits before "question"; with no triggers it
        // is empty and the JSON stays valid. triggers holds comma-joined T outputs.
        var trig = triggers == "" ? "" : "\"hasTriggers\":true,\"triggers\":[" + triggers + "],";
        // In a triple-dollar raw string only {{{ }}} interpolates, so single and double braces
        // stay literal JSON. The id is used both as questionId and as the nested surveyQuestionId,
        // and the English description becomes "Question <id>".
        return $$$"""
            {"type":4,"questionId":{{{id}}},{{{trig}}}"question":{"surveyQuestionId":{{{id}}},"isActive":true,"isRequired":{{{(required ? "true" : "false")}}},
             "surveyQuestionType":{"surveyQuestionTypeId":{{{type}}}},"orderTypes":{{{orderTypes}}},"surveyOrderSources":{{{sources}}},
             "orderServingMethods":{{{servings}}},"items":[],"descriptions":[{"lc":"en-US","text":"Question {{{id}}}"}]}}
            """;
    }

    /// <summary>JSON of a trigger: show the question when question <paramref name="id"/> was answered so.</summary>
    internal static string T(int id, string answer) =>
        $$$"""{"type":5,"questionId":{{{id}}},"triggeredAnswer":{{{JsonConvert.ToString(answer)}}},"question":{"surveyQuestionId":{{{id}}}}}""";

    /// <summary>
    /// maxQuestions is written as JSON null when max is null, which the tests use for a block with
    /// no cap; isRandomSort lets PrepareBody shuffle the block.
    /// </summary>
    internal static string Block(int? max, bool random, params string[] questions) =>
        $$"""{"type":3,"isRandomSort":{{(random ? "true" : "false")}},"maxQuestions":{{(max?.ToString() ?? "null")}},"questionItems":[{{string.Join(",", questions)}}]}""";

    /// <summary>
    /// Wraps the items in a minimal survey object with a name, reads it through SurveyDTO and
    /// returns only its body.
    /// </summary>
    internal static SurveyBodyDTO Body(params string[] items) =>
        JsonConvert.DeserializeObject<SurveyDTO>($$$"""{"name":"s","body":{"items":[{{{string.Join(",", items)}}}]}}""")!.Body;

    /// <summary>
    /// Questions map to their QuestionId and every other item to its negated Type: a title shows as
    /// -1, a description as -2, a block as -3 and a page break as 0.
    /// </summary>
    static int[] Ids(IEnumerable<SurveyBodyItemDTO> items) =>
        items.Select(x => x is SurveyBodyItem_QuestionDTO q ? q.QuestionId : -(int)x.Type).ToArray();

    /// <summary>
    /// Keys each response by question id, which is how the validation and trigger methods look
    /// answers up; a repeated id would make ToDictionary throw.
    /// </summary>
    static Dictionary<int, SurveyQuestionResponseDTO> Answers(params (int id, string text)[] answers) =>
        answers.ToDictionary(a => a.id, a => new SurveyQuestionResponseDTO { QuestionId = a.id, Response = a.text });

    [Fact]
    public void SurveyBodyJsonReadsTypedItems()
    {
        // One item of each type from 0 to 5 is read: the trigger is nested in question 1, and a
        // block holds two questions.
        var items = new[] { """{"type":1,"names":[{"lc":"en-US","text":"Hi"}]}""", """{"type":2}""", PageBreak, Q(1, triggers: T(2, "Yes")), Block(2, false, Q(3), Q(4)) };
        var body = Body(items);

        Assert.IsType<SurveyBodyItem_TitleDTO>(body.Items[0]);
        Assert.Equal("Hi", ((SurveyBodyItem_TitleDTO)body.Items[0]).Names[0].Text);
        Assert.IsType<SurveyBodyItem_DescriptionDTO>(body.Items[1]);
        Assert.IsType<SurveyBodyItem_PageBreakDTO>(body.Items[2]);
        var trigger = Assert.IsType<FollowUpQuestionTriggerDTO>(Assert.Single(((SurveyBodyItem_QuestionDTO)body.Items[3]).Triggers));
        Assert.Equal("Yes", trigger.TriggeredAnswer);
        var block = Assert.IsType<SurveyBodyItem_QuestionsBlockDTO>(body.Items[4]);
        Assert.Equal(new[] { 3, 4 }, Ids(block.QuestionItems));

        // The same item JSON is read through three other containers; the Survey model takes it
        // under BodyObj rather than body.
        var json = $$"""{"items":[{{string.Join(",", items)}}]}""";
        Assert.Equal(5, JsonConvert.DeserializeObject<Survey_CreateDTO>($$"""{"body":{{json}}}""")!.Body.Items.Count);
        Assert.Equal(5, JsonConvert.DeserializeObject<SurveyResponseDTO>($$"""{"body":{{json}}}""")!.Body.Items.Count);
        Assert.IsType<SurveyBodyItem_QuestionsBlockDTO>(JsonConvert.DeserializeObject<Survey>($$"""{"BodyObj":{{json}}}""")!.BodyObj.Items[4]);
    }

    [Fact]
    public void PrepareBodyKeepsQualifiedQuestionsAndTidiesPages()
    {
        // Q3 and Q4 list no order types, and an empty list excludes no order.
        var body = Body(PageBreak, """{"type":1}""", Q(1, orderTypes: """[{"orderTypeId":1}]"""), PageBreak,
            Q(2, orderTypes: """[{"orderTypeId":2}]"""), PageBreak, PageBreak, Block(1, false, Q(3), Q(4)), Block(null, false, Q(5, orderTypes: """[{"orderTypeId":2}]""")), PageBreak);
        var order = new Order { OrderTypeID = 1 };

        Assert.True(body.BodyContainAtLeastOneQualifiedQuestion(order));
        var prepared = body.PrepareBody(order);

        // For an order of type 1 the leading break goes, and Q2 and Q5 are filtered out by order
        // type. The double break collapses, the block left empty goes, and the trailing break
        // goes. The capped block keeps only Q3, so the layout is title, Q1, break, block.
        Assert.Equal(new[] { -1, 1, 0, -3 }, Ids(prepared.Items));
        Assert.Equal(new[] { 3 }, Ids(((SurveyBodyItem_QuestionsBlockDTO)prepared.Items[3]).QuestionItems));
        // A body whose only question needs order type 2 has nothing qualified for the type 1
        // order.
        Assert.False(Body(Q(2, orderTypes: """[{"orderTypeId":2}]""")).BodyContainAtLeastOneQualifiedQuestion(order));
    }

    [Fact]
    public void PrepareBodyDropsPagesWithoutQuestions()
    {
        // The title between the two breaks forms a page with no question, so the title and one
        // break are removed, leaving Q1, break, Q2.
        var prepared = Body(Q(1), PageBreak, """{"type":1}""", PageBreak, Q(2)).PrepareBody(new Order());
        Assert.Equal(new[] { 1, 0, 2 }, Ids(prepared.Items));
    }

    [Fact]
    public void BlocksCutRegularQuestionsAndKeepTriggeredOnesLast()
    {
        // Q1 is a follow-up and does not count against maxQuestions = 1. Q2 fills the cap, Q3 is
        // cut, and Q1 is appended after the regular questions, giving [2, 1].
        var cut = (SurveyBodyItem_QuestionsBlockDTO)Body(Block(1, false, Q(1, triggers: T(9, "Yes")), Q(2), Q(3))).PrepareBody(new Order()).Items[0];
        Assert.Equal(new[] { 2, 1 }, Ids(cut.QuestionItems));

        var block = (SurveyBodyItem_QuestionsBlockDTO)Body(Block(null, false, Q(1, triggers: T(3, "Yes")), Q(2), Q(3))).Items[0];
        // Trigger questions include the follow-up Q1 and also Q3, the question whose answer
        // triggers it; only Q2 counts as regular.
        Assert.Equal(new[] { 1, 3 }, block.GetTriggerQuestions().Select(x => x.QuestionId));
        Assert.Equal(new[] { 2 }, block.GetRegularQuestions().Select(x => x.QuestionId));

        // Under random sort, regular questions 2 to 4 may come in any order, but the follow-up Q1
        // stays last and nothing is cut because there is no cap.
        var shuffled = (SurveyBodyItem_QuestionsBlockDTO)Body(Block(null, true, Q(1, triggers: T(9, "Yes")), Q(2), Q(3), Q(4))).PrepareBody(new Order()).Items[0];
        Assert.Equal(1, Ids(shuffled.QuestionItems).Last());
        Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(shuffled.QuestionItems).Order());

        // Q3 is the source of Q2's trigger, so both are trigger questions. The cap of 1 keeps Q1
        // as the only regular question, and the two trigger questions follow, keeping all three.
        var keepsSource = (SurveyBodyItem_QuestionsBlockDTO)Body(Block(1, false, Q(1), Q(2, triggers: T(3, "Yes")), Q(3))).PrepareBody(new Order()).Items[0];
        Assert.Equal(new[] { 1, 2, 3 }, Ids(keepsSource.QuestionItems));

        // A block whose only question is a follow-up counts as empty, and PrepareBody removes it,
        // leaving no items at all.
        var onlyTriggered = (SurveyBodyItem_QuestionsBlockDTO)Body(Block(null, false, Q(1, triggers: T(9, "Yes")))).Items[0];
        Assert.True(onlyTriggered.IsEmptyQBlock());
        Assert.Empty(Body(Block(null, false, Q(1, triggers: T(9, "Yes")))).PrepareBody(new Order()).Items);
    }

    [Fact]
    public void QuestionQualifiedChecksSourceAndServingMethod()
    {
        // Order sources: 1 in store, 2 drive-thru; serving methods: 1 carry-out, 3 delivery.
        var inStore = (SurveyBodyItem_QuestionDTO)Body(Q(1, sources: """[{"surveyOrderSourceId":1}]""")).Items[0];
        // Sub type 2 makes the in-store order fail the check, and source 4 does not match the
        // listed source.
        Assert.True(inStore.QuestionQualified(new Order { SourceID = 1 }));
        Assert.False(inStore.QuestionQualified(new Order { SourceID = 1, OrderTypeSubID = 2 }));
        Assert.False(inStore.QuestionQualified(new Order { SourceID = 4 }));

        // The delivery-only question passes an order of type 2 and fails once sub type 1 marks it
        // carry-out. An order of type 1 passes despite the serving-method list.
        var delivery = (SurveyBodyItem_QuestionDTO)Body(Q(1, servings: """[{"orderServingMethodId":3}]""")).Items[0];
        Assert.True(delivery.QuestionQualified(new Order { OrderTypeID = 2 }));
        Assert.False(delivery.QuestionQualified(new Order { OrderTypeID = 2, OrderTypeSubID = 1 }));
        Assert.True(delivery.QuestionQualified(new Order { OrderTypeID = 1 }));

        // Deactivating the question makes it fail for the order it passed before.
        delivery.Question.IsActive = false;
        Assert.False(delivery.QuestionQualified(new Order { OrderTypeID = 2 }));
        Assert.True(delivery.QuestionQualified(null!));
    }

    [Fact]
    public void AnswersAreValidatedAndFollowUpsShown()
    {
        var body = Body(Q(1, required: true), Q(2, triggers: T(1, "Yes")));
        var first = (SurveyBodyItem_QuestionDTO)body.Items[0];
        var followUp = (SurveyBodyItem_QuestionDTO)body.Items[1];

        // Errors come back as message keys; with submit set, the required question's empty answer
        // gives the mandatory key.
        Assert.Equal("ValidatorMsg_SurveyQuestionAnswerIsMandatory", first.GetValidationError(true, false, Answers((1, ""))));
        Assert.Null(first.GetValidationError(true, false, Answers((1, "Yes"))));
        // A question without triggers shows even with no answers. The follow-up shows only when
        // question 1 holds exactly the trigger answer.
        Assert.True(first.IsShowQuestion(Answers()));
        Assert.True(followUp.HasTriggers());
        Assert.True(followUp.IsShowQuestion(Answers((1, "Yes"))));
        Assert.False(followUp.IsShowQuestion(Answers((1, "No"))));
    }

    [Fact]
    public void ValidationErrorsPerQuestionType()
    {
        // Validates answer for a one-question body of the given type; by default the question is
        // required and the form is being submitted.
        string? Error(int type, string answer, bool required = true, bool submit = true, bool dirty = false) =>
            ((SurveyBodyItem_QuestionDTO)Body(Q(1, type, required)).Items[0]).GetValidationError(submit, dirty, Answers((1, answer)));

        // An empty required answer is reported only once the form is submitted or the field is
        // dirty.
        Assert.Null(Error(6, "", submit: false));
        Assert.Null(Error(6, "Fine", submit: false, dirty: true));
        Assert.Equal("ValidatorMsg_SurveyQuestionAnswerIsMandatory", Error(6, "", submit: false, dirty: true));
        // Type 3 checks the e-mail format, and an empty optional e-mail passes. Type 4 accepts
        // digits only, so dashes fail. Type 5 allows up to 4000 characters, and types 6 and 7
        // allow up to 60.
        Assert.Equal("ValidatorMsg_EnterValidEmail", Error(3, "not-an-email"));
        Assert.Null(Error(3, "ann@example.com"));
        Assert.Null(Error(3, "", required: false));
        Assert.Equal("ValidatorMsg_EnterPhoneNumber", Error(4, "555-123-4567"));
        Assert.Null(Error(4, "5551234567"));
        Assert.Equal("ValidatorMsg_EnterLessThan4000Char", Error(5, new string('a', 4001)));
        Assert.Equal("ValidatorMsg_EnterLessThan60Chars", Error(6, new string('a', 61)));
        Assert.Equal("ValidatorMsg_EnterLessThan60Chars", Error(7, new string('1', 61)));
        // A type 2 answer is a JSON array, and an empty array counts as no answer.
        Assert.Equal("ValidatorMsg_SurveyQuestionAnswerIsMandatory", Error(2, "[]"));
        Assert.Null(Error(2, "[1]"));
        Assert.Null(Error(1, "2"));
    }

    [Fact]
    public void TriggersMatchListedAnswersAndAllMustMatch()
    {
        // T quotes the answer with JsonConvert.ToString, so the trigger answer is the text
        // ["1","3"]. A plain answer matches when it is in that list, and a list answer matches
        // when it shares an entry, such as "1".
        var listed = (SurveyBodyItem_QuestionDTO)Body(Q(2, triggers: T(1, """["1","3"]"""))).Items[0];
        Assert.True(listed.IsTriggered(Answers((1, "3"))));
        Assert.True(listed.IsTriggered(Answers((1, """["2","1"]"""))));
        Assert.False(listed.IsTriggered(Answers((1, "2"))));
        Assert.False(listed.IsTriggered(Answers()));

        // With two triggers each must match, so one wrong answer fails. A question with no
        // triggers is not counted as triggered.
        var both = (SurveyBodyItem_QuestionDTO)Body(Q(3, triggers: T(1, "Yes") + "," + T(2, "No"))).Items[0];
        Assert.True(both.IsTriggered(Answers((1, "Yes"), (2, "No"))));
        Assert.False(both.IsTriggered(Answers((1, "Yes"), (2, "Yes"))));
        Assert.False(((SurveyBodyItem_QuestionDTO)Body(Q(4)).Items[0]).IsTriggered(Answers()));
    }
}
