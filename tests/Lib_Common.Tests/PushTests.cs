/*
 * Tests the push metadata: the actions each status offers for coupon and price pushes, and
 * handlers set by action id and run against a push context. It also tests the resolver between
 * metadata types and PushType values, and the Push members that parse stored JSON lists. A handler
 * set in one test is still in place for the tests after it.
 */
using Lib_Common.Shared.DataPush;
using Xunit;

namespace Lib_Common.Tests;

/// <summary>
/// Push actions and their handlers are static and shared, so every test that sets a handler
/// stays in this one class, whose tests xunit runs one at a time.
/// </summary>
public class PushTests
{
    /// <summary>
    /// A metadata type the resolver does not know, used to get the ptUnknown result.
    /// </summary>
    class OtherMeta : PushMetadataAbstract<string> { }

    /// <summary>
    /// Lists the action kinds offered to a plain Push in the given status, in the order they are
    /// returned.
    /// </summary>
    static PushAction[] Available(PushStatus status) =>
        CouponPushMeta.GetAvailableActions(new Push { Status = status }).Select(x => x.Action).ToArray();

    [Fact]
    public async Task PushNowMovesANewCouponPushToExecuted()
    {
        // An instance is created and discarded before any static member of the meta is read.
        _ = new CouponPushMeta();
        var push = new CouponPush { Status = PushStatus.ppsNew };
        var actions = CouponPushMeta.GetAvailableActions(push);
        Assert.Equal(new[] { PushAction.paShowStores, PushAction.paPushNow, PushAction.paSchedule }, actions.Select(x => x.Action));

        // The handler returns the action's context. After it runs, the push is expected to be in
        // ppsExecuted.
        CouponPushMeta.SetActionHandler("paPushNow", action => Task.FromResult<object?>(action.Context));
        var pushNow = CouponPushMeta.GetActionById("paPushNow");
        pushNow.SetContext(push);

        Assert.Same(push, await pushNow.ExecuteActionHandler());
        Assert.Equal(PushStatus.ppsExecuted, push.Status);
    }

    [Fact]
    public void MetasGiveTheirScheduleLabelAndActionsPerStatus()
    {
        _ = new CouponPushMeta();
        // Coupon pushes offer paShowStores in the New, Scheduled, Executed and Reverted statuses.
        // While in progress they offer only abort, and once failed or while undoing they offer
        // nothing.
        Assert.Equal(ScheduleType.ppsSchedulableEditable, CouponPushMeta.ScheduleSetting.Type);
        Assert.Null(CouponPushMeta.ScheduleSetting.DefaultTime);
        Assert.Equal("coupon", CouponPushMeta.Label);
        Assert.Equal(new[] { PushAction.paShowStores, PushAction.paEdit, PushAction.paDelete }, Available(PushStatus.ppsScheduled));
        Assert.Equal(new[] { PushAction.paEdit, PushAction.paDelete }, Available(PushStatus.ppsAborted));
        Assert.Equal(new[] { PushAction.paShowStores, PushAction.paUndo }, Available(PushStatus.ppsExecuted));
        Assert.Equal(new[] { PushAction.paShowStores, PushAction.paEdit, PushAction.paDelete }, Available(PushStatus.ppsReverted));
        Assert.Equal(new[] { PushAction.paAbort }, Available(PushStatus.ppsInProgress));
        Assert.Empty(Available(PushStatus.ppsFailed));
        Assert.Empty(Available(PushStatus.ppsUndoInProgress));

        _ = new PricePushMeta();
        Assert.Equal(ScheduleType.ppsSchedulableEditable, PricePushMeta.ScheduleSetting.Type);
        Assert.Equal("price", PricePushMeta.Label);
        PushAction[] Price(PushStatus status) => PricePushMeta.GetAvailableActions(new Push { Status = status }).Select(x => x.Action).ToArray();
        // For the statuses checked, price pushes offer the coupon actions minus paShowStores.
        Assert.Equal(new[] { PushAction.paPushNow, PushAction.paSchedule }, Price(PushStatus.ppsNew));
        Assert.Equal(new[] { PushAction.paEdit, PushAction.paDelete }, Price(PushStatus.ppsScheduled));
        Assert.Equal(new[] { PushAction.paUndo }, Price(PushStatus.ppsExecuted));
        Assert.Equal(new[] { PushAction.paAbort }, Price(PushStatus.ppsInProgress));
        Assert.Empty(Price(PushStatus.ppsFailed));
    }

    [Fact]
    public async Task HandlersRunOnlyWithContextAndKeepAFailedResult()
    {
        _ = new PricePushMeta();
        var failed = new Push { Status = PushStatus.ppsFailed };
        // The handler returns a push that is already ppsFailed, and that status is kept rather
        // than moved on.
        PricePushMeta.SetActionHandler("paSchedule", _ => Task.FromResult<object?>(failed));
        var schedule = PricePushMeta.GetActionById("paSchedule");
        schedule.SetContext(new Push());
        Assert.Same(failed, await schedule.ExecuteActionHandler());
        Assert.Equal(PushStatus.ppsFailed, failed.Status);

        var ran = false;
        // With no context set, the handler does not run and the result is null. With a context but
        // no handler, the result is also null.
        var noContext = new PushStatusAction("x", PushAction.paEdit, PushStatus.ppsScheduled) { Handler = _ => { ran = true; return Task.FromResult<object?>(new Push()); } };
        Assert.Null(await noContext.ExecuteActionHandler());
        Assert.False(ran);
        var noHandler = new PushStatusAction("x", PushAction.paEdit, PushStatus.ppsScheduled);
        noHandler.SetContext(new Push());
        Assert.Null(await noHandler.ExecuteActionHandler());

        // Setting a handler for paShowStores does not throw, but price pushes have no such action,
        // so looking it up throws InvalidOperationException.
        PricePushMeta.SetActionHandler("paShowStores", _ => Task.FromResult<object?>(null));
        Assert.Throws<InvalidOperationException>(() => PricePushMeta.GetActionById("paShowStores"));
    }

    [Fact]
    public void PushTypesResolveAndStoredListsRead()
    {
        // Resolution works both ways. An unknown meta gives ptUnknown, and ptUnknown gives
        // typeof(object).
        Assert.Equal(PushType.ptCoupon, PushTypeResolver.GetPushType<CouponPushMeta, CouponPushInfo>());
        Assert.Equal(PushType.ptPrice, PushTypeResolver.GetPushType<PricePushMeta, PricePushInfo>());
        Assert.Equal(PushType.ptUnknown, PushTypeResolver.GetPushType<OtherMeta, string>());
        Assert.Equal(typeof(CouponPushMeta), PushTypeResolver.GetPushType(PushType.ptCoupon));
        Assert.Equal(typeof(PricePushMeta), PushTypeResolver.GetPushType(PushType.ptPrice));
        Assert.Equal(typeof(object), PushTypeResolver.GetPushType(PushType.ptUnknown));

        // DestinationStores and ScheduledExecLog hold JSON text. Missing, empty or malformed text
        // gives an empty list instead of an exception.
        Assert.Equal(new[] { 4, 9 }, new Push { DestinationStores = "[4,9]" }.DestinationStoresList);
        Assert.Empty(new Push().DestinationStoresList);
        Assert.Empty(new Push { DestinationStores = "[4," }.DestinationStoresList);
        var log = new Push { ScheduledExecLog = """[{"TimezoneId":"UTC","Data":{"Stores":[4]}}]""" }.ScheduledExecLogItems;
        Assert.Equal(new[] { 4 }, Assert.Single(log).Data.Stores);
        Assert.Empty(new Push { ScheduledExecLog = "" }.ScheduledExecLogItems);
        Assert.Empty(new Push { ScheduledExecLog = "{" }.ScheduledExecLogItems);
    }
}
