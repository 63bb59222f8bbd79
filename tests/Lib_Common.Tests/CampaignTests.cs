/*
 * Checks the campaign extension methods. They turn the order-history settings into a look-back
 * length and a last date, map customer-type ids to loyalty flags, map the communication method to
 * delivery method ids and test the coupon fields. The file also checks
 * CampaignHelper.EnrichCampaignModel, which reads the DeliveryConfig JSON into a typed object, and
 * the value equality of the recurrence classes. Expected dates are built from Today, which is read
 * from the local clock, so they move with the day the tests run.
 */
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model.Campaign;
using Lib_Common.Shared.Model.Schedule;
using Xunit;

namespace Lib_Common.Tests;

public class CampaignTests
{
    static DateOnly Today => DateOnly.FromDateTime(DateTime.Now);

    [Fact]
    public void OrderHistoryWindowAndAudience()
    {
        // DaysRange from 10 to 40 days back gives a look-back period of 40 − 10 = 30, and the last
        // date is 10 days before today. Customer type ids 1 and 2 are expected to give the loyalty
        // flags 1 and 0. EmailText is expected to give delivery ids 1 and then 3.
        var campaign = new Campaign
        {
            OrderedInId = CampaignOrderCount.DaysRange, DaysRangeStart = 10, DaysRangeEnd = 40,
            CommunicationMethod = CampaignCommMethod.CampaignCommEmailText, CouponCode = "SAVE", CouponExpiration = 0,
            CampaignCustomerTypes = new[] { new CampaignCustomerType { CustomerTypeId = 1 }, new CampaignCustomerType { CustomerTypeId = 2 } }
        };

        Assert.Equal(30, campaign.GetOrdersLookBackPeriod());
        Assert.Equal(Today.AddDays(-10), campaign.GetLastDate());
        Assert.Equal(new[] { 1, 0 }, campaign.GetCustomersLoyaltyTypes());
        Assert.Equal(new byte[] { 1, 3 }, campaign.CampaignDeliveryMethods.Select(x => x.DeliveryMethodId));
        // A coupon code with CouponExpiration 0 is expected to count as a single-use coupon.
        Assert.True(campaign.HasCouponCode());
        Assert.True(campaign.HasSingleUseCoupon());
    }

    [Fact]
    public void LookBackPeriodPerChoice()
    {
        // Every choice is built with OrderedInLastDays = 45, but only the two LastXDays choices
        // use it. The fixed choices give 7, 14 and 30, while DateRange and Empty give 0.
        int Period(CampaignOrderCount id) => new Campaign { OrderedInId = id, OrderedInLastDays = 45 }.GetOrdersLookBackPeriod();
        Assert.Equal(7, Period(CampaignOrderCount.Last7Days));
        Assert.Equal(14, Period(CampaignOrderCount.Last2Weeks));
        Assert.Equal(30, Period(CampaignOrderCount.Last30Days));
        Assert.Equal(45, Period(CampaignOrderCount.LastXDays));
        Assert.Equal(45, Period(CampaignOrderCount.RLastXDays));
        Assert.Equal(0, Period(CampaignOrderCount.DateRange));
        Assert.Equal(0, Period(CampaignOrderCount.Empty));
    }

    [Fact]
    public void LastDateNeedsTheFieldsOfItsMode()
    {
        // In DateRange mode the last date is OrderedInLastDate with its time dropped, so 13:00 on
        // the 6th gives the 6th. Without that date, or in DaysRange mode with only DaysRangeStart
        // set, GetLastDate throws InvalidDataException. The fixed choices end today.
        Assert.Equal(new DateOnly(2024, 5, 6), new Campaign { OrderedInId = CampaignOrderCount.DateRange, OrderedInLastDate = new DateTime(2024, 5, 6, 13, 0, 0) }.GetLastDate());
        Assert.Throws<InvalidDataException>(() => new Campaign { OrderedInId = CampaignOrderCount.DateRange }.GetLastDate());
        Assert.Throws<InvalidDataException>(() => new Campaign { OrderedInId = CampaignOrderCount.DaysRange, DaysRangeStart = 1 }.GetLastDate());
        Assert.Equal(Today, new Campaign { OrderedInId = CampaignOrderCount.Last7Days }.GetLastDate());
    }

    [Fact]
    public void AudienceAndCouponRules()
    {
        // The ids 1, 1 and 3 still give only the flags 1 and 0, so the expected result holds no
        // repeated flag. Email alone gives delivery id 1, and Text alone gives 3.
        var types = new[] { 1, 1, 3 }.Select(x => new CampaignCustomerType { CustomerTypeId = (byte)x });
        Assert.Equal(new[] { 1, 0 }, new Campaign { CampaignCustomerTypes = types }.GetCustomersLoyaltyTypes());
        Assert.Equal(new byte[] { 1 }, new Campaign { CommunicationMethod = CampaignCommMethod.CampaignCommEmail }.CampaignDeliveryMethods.Select(x => x.DeliveryMethodId));
        Assert.Equal(new byte[] { 3 }, new Campaign { CommunicationMethod = CampaignCommMethod.CampaignCommText }.CampaignDeliveryMethods.Select(x => x.DeliveryMethodId));
        // An empty code counts as no coupon, and a default campaign has no single-use coupon.
        Assert.False(new Campaign { CouponCode = "" }.HasCouponCode());
        Assert.False(new Campaign().HasSingleUseCoupon());
    }

    [Fact]
    public void DeliveryScheduleIsReadFromItsConfig()
    {
        // Occurs 1 is expected to read as Weekly. The days 1 and 5 read as Monday and Friday,
        // which are their DayOfWeek values.
        var recurring = new Campaign
        {
            DeliveryConfigTypeId = DeliveryConfigIdEnum.Recurring,
            DeliveryConfig = """{"Occurs":1,"RecurrecyWeekly":{"EveryWeeks":2,"DaysOfWeek":[1,5]}}"""
        };
        var config = Assert.IsType<DeliveryConfig_Recurring>(CampaignHelper.EnrichCampaignModel(recurring).DeliveryConfigObj);
        var same = new DeliveryConfig_Recurring { Occurs = RecurrOccurencyEnum.Weekly, RecurrecyWeekly = new RecurrecyWeekly { EveryWeeks = 2, DaysOfWeek = new[] { DayOfWeek.Monday, DayOfWeek.Friday } } };
        Assert.True(config.RecurrencyEquals(same));

        var specific = new Campaign { DeliveryConfigTypeId = DeliveryConfigIdEnum.SpecificDate, DeliveryConfig = """{"Date":"2024-05-06T10:00:00"}""" };
        Assert.Equal(new DateTime(2024, 5, 6, 10, 0, 0), Assert.IsType<DeliveryConfig_SpecificDate>(CampaignHelper.EnrichCampaignModel(specific).DeliveryConfigObj).Date);
        // A null campaign gives null. An empty DeliveryConfig, or a config with no
        // DeliveryConfigTypeId set, leaves DeliveryConfigObj null.
        Assert.Null(CampaignHelper.EnrichCampaignModel(null!));
        Assert.Null(CampaignHelper.EnrichCampaignModel(new Campaign { DeliveryConfigTypeId = DeliveryConfigIdEnum.Recurring, DeliveryConfig = "" }).DeliveryConfigObj);
        Assert.Null(CampaignHelper.EnrichCampaignModel(new Campaign { DeliveryConfig = "{}" }).DeliveryConfigObj);
    }

    [Fact]
    public void RecurrenceEquality()
    {
        // A default Occurs compares equal to Daily, while a different Occurs or a different
        // EveryDays breaks equality. Two configs with no recurrence set are unequal, and a null
        // argument gives false.
        var daily = new DeliveryConfig_Recurring { Occurs = RecurrOccurencyEnum.Daily, RecurrecyDaily = new RecurrecyDaily { EveryDays = 2 } };
        Assert.True(daily.RecurrencyEquals(new DeliveryConfig_Recurring { RecurrecyDaily = new RecurrecyDaily { EveryDays = 2 } }));
        Assert.False(daily.RecurrencyEquals(new DeliveryConfig_Recurring { Occurs = RecurrOccurencyEnum.Weekly, RecurrecyDaily = new RecurrecyDaily { EveryDays = 2 } }));
        Assert.False(daily.RecurrencyEquals(new DeliveryConfig_Recurring { RecurrecyDaily = new RecurrecyDaily { EveryDays = 3 } }));
        Assert.False(new DeliveryConfig_Recurring().RecurrencyEquals(new DeliveryConfig_Recurring()));
        Assert.False(daily.RecurrencyEquals(null!));

        // Day lists compare in order, so the same two days listed in the other order are unequal.
        Assert.NotEqual(new RecurrecyWeekly { DaysOfWeek = new[] { DayOfWeek.Monday, DayOfWeek.Friday } }, new RecurrecyWeekly { DaysOfWeek = new[] { DayOfWeek.Friday, DayOfWeek.Monday } });

        // Monthly and yearly values compare every field, including the nested Calc_Day, so each
        // pair differs only in the ordinal or the month. A value with only Specific_Day set
        // differs from one that also has Calc_Day.
        RecurrecyMonthly Monthly(OrdinalNumber n) => new() { Specific_Day = 1, Calc_Day = new Recurrency_DaysMonthly { OrdinalNumber = n, Calc_DayOfWeek = DayOfWeek.Tuesday, Calc_NumberOfMonths = 1 } };
        Assert.Equal(Monthly(OrdinalNumber.Second), Monthly(OrdinalNumber.Second));
        Assert.NotEqual(Monthly(OrdinalNumber.Second), Monthly(OrdinalNumber.Last));
        Assert.NotEqual(new RecurrecyMonthly { Specific_Day = 1 }, Monthly(OrdinalNumber.Last));

        RecurrecyYearly Yearly(int month) => new() { EveryYears = 1, Calc_Day = new Recurrency_DaysYearly { OrdinalNumber = OrdinalNumber.First, Calc_DayOfWeek = DayOfWeek.Monday, Month = month } };
        Assert.Equal(Yearly(9), Yearly(9));
        Assert.NotEqual(Yearly(9), Yearly(10));
        Assert.NotEqual(new RecurrecyYearly { Specific_Month = 1 }, new RecurrecyYearly { Specific_Month = 2 });
    }
}
