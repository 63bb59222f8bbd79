/*
 * Checks the targeting rules that decide whether a survey applies to an order or a store, and
 * which coupon incentive a store gets. The Survey helper builds a survey of a given type that
 * lists store 7 and has two incentives: coupon 1 for store 5, and default coupon 2 for stores 5
 * and 7. Every test builds fresh surveys and orders.
 */
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model;
using Lib_Common.Shared.Model.Order;
using Lib_Common.Shared.Model.Survey;
using Xunit;

namespace Lib_Common.Tests;

public class SurveyTargetingTests
{
    static Survey Survey(int type = 2) => new()
    {
        SurveyType = new SurveyType { SurveyTypeId = type },
        Stores = new[] { new SurveyStore { StoreId = 7 } },
        Incentives = new[]
        {
            new SurveyIncentive { CouponId = 1, StoreIds = new List<int> { 5 } },
            new SurveyIncentive { CouponId = 2, IsDefault = true, StoreIds = new List<int> { 5, 7 } }
        }
    };

    [Fact]
    public void SurveyAppliesToOrderAndGivesIncentive()
    {
        var survey = Survey();
        // With TriggerHierarchyId 3 only listed stores qualify, and store 7 is listed.
        survey.TriggerHierarchyId = 3;
        survey.SurveyOrderSources = new[] { new SurveySurveyOrderSource { OrderSourceId = 1 } };
        survey.SurveyCustomerTypes = new[] { new SurveySurveyCustomerType { SurveyCustomerTypeId = 1 } };
        survey.OrderTypes = new[] { new SurveyOrderType { OrderTypeId = 1 } };
        // The survey is not menu-item based, so an empty item list still passes the menu check.
        var order = new Order { SourceID = 1, OrderTypeID = 1, OrderItems = new List<OrderItem>() };

        Assert.True(survey.SurveyOrderSourceQualified(order));
        Assert.True(survey.SurveyCustomerTypeQualified(order));
        Assert.True(survey.SurveyServingMethodQualified(order));
        Assert.True(survey.SurveyOrderTypesQualified(order));
        Assert.True(survey.SurveyMenuItemsQualified(order));
        Assert.True(survey.SurveyStoresQualified(7));
        // Both incentives list store 5 and coupon 1 is returned, while GetDefaultIncentive picks
        // the one flagged IsDefault.
        Assert.Equal(1, survey.GetIncentiveForStore(5).CouponId);
        Assert.Equal(2, survey.GetDefaultIncentive().CouponId);
    }

    [Fact]
    public void OrderSourceAndCustomerTypeChecks()
    {
        // Survey order sources: 1 in store, 2 drive-thru, 3 table, 4 other. Customer types: 1 guest, 2 loyalty, 3 non-loyalty.
        bool Source(byte listed, byte sourceId, byte subType = 0) =>
            new Survey { SurveyOrderSources = new[] { new SurveySurveyOrderSource { OrderSourceId = listed } } }
                .SurveyOrderSourceQualified(new Order { SourceID = sourceId, OrderTypeSubID = subType });
        // Order source ids differ from survey source ids. Source 3 counts as in store, 4 as
        // drive-thru, 5 as table and 9 as other, and sub type 2 turns source 1 into drive-thru.
        Assert.True(Source(1, 3));
        Assert.True(Source(2, 4));
        Assert.True(Source(2, 1, 2));
        Assert.True(Source(3, 5));
        Assert.True(Source(4, 9));
        // Source 2 does not count as in store, and a survey listing no sources accepts any order.
        Assert.False(Source(1, 2));
        Assert.True(new Survey().SurveyOrderSourceQualified(new Order()));

        bool Customer(byte listed, CustomerProfile? profile) =>
            new Survey { SurveyCustomerTypes = new[] { new SurveySurveyCustomerType { SurveyCustomerTypeId = listed } } }
                .SurveyCustomerTypeQualified(new Order { CustomerProfile = profile! });
        // A profile with Loyalty set matches type 2 and one without it matches type 3; a loyalty
        // customer does not match type 1.
        Assert.True(Customer(2, new CustomerProfile { Loyalty = true }));
        Assert.True(Customer(3, new CustomerProfile { Loyalty = false }));
        Assert.False(Customer(1, new CustomerProfile { Loyalty = true }));
    }

    [Fact]
    public void ServingMethodOrderTypeMenuItemAndStoreChecks()
    {
        // Serving methods: 1 carry-out, 2 contactless, 3 delivery; the carry-out sub type wins.
        var delivery = new Survey { ServingMethods = new[] { new SurveyServingMethod { ServingMethodId = 3 } } };
        // For an order of type 2, either the contactless flag or carry-out sub type 1 overrides
        // delivery. An order of type 1 passes the delivery-only list.
        Assert.True(delivery.SurveyServingMethodQualified(new Order { OrderTypeID = 2 }));
        Assert.False(delivery.SurveyServingMethodQualified(new Order { OrderTypeID = 2, Contactless = true }));
        Assert.False(delivery.SurveyServingMethodQualified(new Order { OrderTypeID = 2, OrderTypeSubID = 1 }));
        Assert.True(delivery.SurveyServingMethodQualified(new Order { OrderTypeID = 1 }));

        // Unlike order sources, an empty order-type list qualifies no order.
        Assert.False(new Survey().SurveyOrderTypesQualified(new Order { OrderTypeID = 1 }));

        // A menu-item survey needs at least one order item whose ItemId is listed.
        var menu = new Survey { MenuItemBased = true, Items = new[] { new SurveyItem { ItemId = 4 } } };
        Assert.True(menu.SurveyMenuItemsQualified(new Order { OrderItems = new[] { new OrderItem { ItemId = 4 } } }));
        Assert.False(menu.SurveyMenuItemsQualified(new Order { OrderItems = new[] { new OrderItem { ItemId = 5 } } }));

        var stores = Survey();
        // Without a hierarchy id store 1 passes even though only store 7 is listed; with hierarchy
        // 3 the list applies.
        Assert.True(stores.SurveyStoresQualified(1));
        stores.TriggerHierarchyId = 3;
        Assert.False(stores.SurveyStoresQualified(1));
        // StoresHash follows a replaced Stores list and gives the new store ids.
        stores.Stores = new[] { new SurveyStore { StoreId = 1 } };
        Assert.Equal(new[] { 1 }, stores.StoresHash);
    }

    [Fact]
    public void IncentivesEndDateAndInviteMethods()
    {
        // A type 1 survey offers no store incentive. For type 2, store 7 gets coupon 2, the only
        // incentive listing it, and unlisted store 8 gets none.
        Assert.Null(Survey(1).GetIncentiveForStore(7));
        Assert.Equal(2, Survey(2).GetIncentiveForStore(7).CouponId);
        Assert.Null(Survey().GetIncentiveForStore(8));
        Assert.Null(new Survey().GetDefaultIncentive());

        // A start at 15:00 plus 48 hours lands two days later, and EndDate is midnight of that
        // day. Without ExpiresIn there is no end date.
        Assert.Equal(new DateTime(2024, 3, 3), new Survey { StartDate = new DateTime(2024, 3, 1, 15, 0, 0), ExpiresIn = 48 }.EndDate);
        Assert.Null(new Survey { StartDate = new DateTime(2024, 3, 1) }.EndDate);

        // Descriptions parses the JSON text in Description, and an unset Description gives an
        // empty list.
        Assert.Equal("Hi", new SurveyIncentive { Description = """[{"lc":"en-US","text":"Hi"}]""" }.Descriptions[0].Text);
        Assert.Empty(new SurveyIncentive().Descriptions);

        // DeliveryMethods reads a JSON int array and gives an empty list when the text is
        // malformed.
        Assert.Equal(new[] { 1, 3 }, new SurveyInvite { DeliveryMethod = "[1,3]" }.DeliveryMethods);
        Assert.Empty(new SurveyInvite { DeliveryMethod = "[1," }.DeliveryMethods);
    }
}
