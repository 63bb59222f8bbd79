/*
 * Covers store time handling in the America/Chicago zone and the business date, which starts
 * BUSDayStartMinute minutes after midnight. It also covers store settings by id, customer address
 * choice and formatting, and the coupon's active-store count. The rest covers the cache
 * GetOrCreate helper and cache labels, the embedded-resource readers, ApiException built from HTTP
 * responses, enum display texts and value equality of report and store hierarchy DTOs. Clock
 * readings are compared with the system clock to within five seconds.
 */
using System.Net;
using System.Net.Http;
using Lib_Common.Shared.Cache;
using Lib_Common.Shared.DataPush;
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Exceptions;
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model;
using Lib_Common.Shared.Model.Abstract;
using Lib_Common.Shared.Model.Reports;
using Lib_Common.Shared.Model.StoreData;
using Lib_Common.Shared.ResourceHelper;
using Microsoft.Extensions.Caching.Memory;
using Xunit;

namespace Lib_Common.Tests;

public class StoreAndSupportTests
{
    const string Zone = "America/Chicago";
    /// <summary>
    /// The zone is looked up by its IANA id each time this property is read.
    /// </summary>
    static TimeZoneInfo Chicago => TimeZoneInfo.FindSystemTimeZoneById(Zone);

    [Fact]
    public void StoreClockAndSettings()
    {
        // A BUSDayStartMinute of 240 makes the business day begin at 04:00 store time.
        var store = new StorePos { TimeZone = Zone, BUSDayStartMinute = 240, StoreSettings = new[] { new StoreSetting { SettingId = 148, Value = "acct" } } };

        // Now is in store time and is not marked Utc, while UTCNow follows the system UTC clock.
        Assert.InRange(store.Now() - TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Chicago), TimeSpan.FromSeconds(-5), TimeSpan.FromSeconds(5));
        Assert.NotEqual(DateTimeKind.Utc, store.Now().Kind);
        Assert.InRange(store.UTCNow() - DateTime.UtcNow, TimeSpan.FromSeconds(-5), TimeSpan.FromSeconds(5));
        var storeTime = new DateTime(2024, 7, 1, 12, 0, 0);
        // July is in daylight time, and the conversions must agree with TimeZoneInfo in both
        // directions.
        Assert.Equal(TimeZoneInfo.ConvertTimeToUtc(storeTime, Chicago), store.StoreTimeToUTC(storeTime));
        Assert.Equal(storeTime, store.UTCTimeToStoreTime(TimeZoneInfo.ConvertTimeToUtc(storeTime, Chicago)));
        Assert.Equal("acct", store.GetSettingById(148));
        Assert.Null(store.GetSettingById(1));
        // At 03:59 the business date is still the day before, and from 04:00 it is the calendar
        // day. With no argument, BUSDate uses store now minus 240 minutes, so 03:30 on July 2
        // gives July 1.
        Assert.Equal(new DateTime(2024, 6, 30), store.BUSDate(new DateTime(2024, 7, 1, 3, 59, 0)));
        Assert.Equal(new DateTime(2024, 7, 1), store.BUSDate(new DateTime(2024, 7, 1, 4, 0, 0)));
        Assert.Equal(TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Chicago).AddMinutes(-240).Date, store.BUSDate());
    }

    [Fact]
    public void StoreClockInWinterUsesStandardTime()
    {
        // January is in standard time, so together with the July test this checks that the offset
        // changes with the season.
        var store = new StoreBase { TimeZone = Zone };
        var winter = new DateTime(2024, 1, 15, 12, 0, 0);
        Assert.Equal(TimeZoneInfo.ConvertTimeToUtc(winter, Chicago), store.StoreTimeToUTC(winter));
        Assert.Equal(winter, store.UTCTimeToStoreTime(TimeZoneInfo.ConvertTimeToUtc(winter, Chicago)));
    }

    [Fact]
    public void PrimaryAddressAddressTextsAndActiveStoreCount()
    {
        var home = new Address { IsPrimary = true, StreetNo = "12", Address1 = "Main St", City = "Town", State = "ST", Zip = "00000" };
        // The removed primary address and the non-primary one are skipped, which leaves the third.
        // With only a removed primary address, or no addresses at all, the result is null.
        var profile = new CustomerProfile { Addresses = new[] { new Address { IsPrimary = true, IsRemoved = true }, new Address { IsPrimary = false }, home } };
        Assert.Same(home, profile.GetCustomerPrimaryAddress());
        Assert.Null(new CustomerProfile { Addresses = new[] { new Address { IsPrimary = true, IsRemoved = true } } }.GetCustomerPrimaryAddress());
        Assert.Null(new CustomerProfile().GetCustomerPrimaryAddress());
        // AddressString joins the street number and street with a space, then adds city, state and
        // zip with commas. StoreFullAddress has no street-number part.
        Assert.Equal("12 Main St, Town, ST, 00000", home.AddressString);
        Assert.Equal("Main St, Town, ST, 00000", new StoreBase { Address1 = "Main St", City = "Town", State = "ST", Zip = "00000" }.StoreFullAddress);

        // Only availabilities with IsActive count, so two of three. A null list counts as 0.
        var coupon = new Lib_Common.Shared.Model.Coupon.Coupon { CouponAvailabilities = new[] { true, false, true }.Select(a => new Lib_Common.Shared.Model.Coupon.CouponAvailability { IsActive = a }).ToList() };
        Assert.Equal(2, coupon.NoOfActiveStores);
        Assert.Equal(0, new Lib_Common.Shared.Model.Coupon.Coupon { CouponAvailabilities = null }.NoOfActiveStores);
    }

    /// <summary>
    /// Static interface members are read through the type parameter, so no instance is needed.
    /// </summary>
    static (string, int) Label<T>() where T : ICacheLabel => (T.CacheLabel, T.CacheDelay);

    [Fact]
    public void CacheEntryIsCreatedOnceWithItsOptions()
    {
        using var cache = new MemoryCache(new MemoryCacheOptions());
        var runs = 0;
        var options = new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(5) };
        TimeSpan? expiry = null;
        // Records how often the factory runs and what expiration the entry already carries when it
        // runs, which shows the options are set before the factory is called.
        string Factory(ICacheEntry entry) { runs++; expiry = entry.AbsoluteExpirationRelativeToNow; return "value"; }

        // The second call finds the entry under the same key, so the factory runs only once and
        // the cache holds a single entry.
        Assert.Equal("value", CacheExtension.GetOrCreate(cache, Label<Brand>().Item1, Factory, options));
        Assert.Equal("value", CacheExtension.GetOrCreate(cache, Label<Brand>().Item1, Factory, options));
        Assert.Equal(1, runs);
        Assert.Equal(1, cache.Count);
        Assert.Equal(TimeSpan.FromMinutes(5), expiry);
        // Brand's label is brand and the cache Store's label is istore, and both have a delay of
        // 0.
        Assert.Equal(("brand", 0), Label<Brand>());
        Assert.Equal(("istore", 0), Label<Lib_Common.Shared.Model.Cache.Store>());
    }

    [Fact]
    public void EmbeddedResourcesOfTheCallingAssembly()
    {
        // Names are the manifest names of the calling test assembly. The raw reader returns the
        // file text with Environment.NewLine at the end. The JSON reader escapes the quotes and
        // ends with \n, and the CSV reader returns one string per line.
        Assert.Equal("{\"name\":\"Ann\"}" + Environment.NewLine, ResourceHelper.ReadEmbeddedResourceRawJson("Lib_Common.Tests.Resources.escaped.json"));
        Assert.Equal("{\\\"name\\\":\\\"Ann\\\"}\n", ResourceHelper.ReadEmbeddedResourceJson("Lib_Common.Tests.Resources.escaped.json"));
        Assert.Equal("Main", ResourceHelper.ReadEmbeddedResourceAsObject<StoreBase>("Lib_Common.Tests.Resources.store.json").Name);
        Assert.Equal(new[] { "id,name", "1,Ann" }, ResourceHelper.ReadEmbeddedResourceCsv("Lib_Common.Tests.Resources.lines.csv"));
        // Each reader throws a plain Exception whose message quotes the missing resource name.
        foreach (var read in new Func<string, object>[] { ResourceHelper.ReadEmbeddedResourceRawJson, ResourceHelper.ReadEmbeddedResourceJson, ResourceHelper.ReadEmbeddedResourceCsv, ResourceHelper.ReadEmbeddedResourceAsObject<StoreBase> })
            Assert.Contains("'missing.json'", Assert.Throws<Exception>(() => read("missing.json")).Message);
    }

    [Fact]
    public void ErrorResponseBecomesApiException()
    {
        // The response constructor is expected to throw an ApiException that carries the status
        // and the body's Message and Params. The thrown exception is returned so its fields can be
        // checked.
        ApiException From(HttpStatusCode status, string body) =>
            Assert.Throws<ApiException>(() => new ApiException(new HttpResponseMessage(status) { Content = new StringContent(body) }));

        var error = From(HttpStatusCode.BadRequest, """{"Message":"Bad store","Params":"storeId"}""");
        Assert.Equal((HttpStatusCode.BadRequest, "Bad store", "storeId"), (error.StatusCode, error.Message, error.Params));
        // A blank Message becomes an empty string and missing Params become null. An empty or
        // non-JSON body still keeps the status code.
        var bare = From(HttpStatusCode.NotFound, """{"Message":" "}""");
        Assert.Equal((HttpStatusCode.NotFound, "", null), (bare.StatusCode, bare.Message, bare.Params));
        Assert.Equal(HttpStatusCode.Conflict, From(HttpStatusCode.Conflict, "").StatusCode);
        Assert.Equal(HttpStatusCode.BadGateway, From(HttpStatusCode.BadGateway, "<html>Bad gateway</html>").StatusCode);

        // The direct constructor stores its arguments as given, and Params is null when left out.
        var made = new ApiException(HttpStatusCode.Forbidden, "No", "p");
        Assert.Equal((HttpStatusCode.Forbidden, "No", "p"), (made.StatusCode, made.Message, made.Params));
        Assert.Null(new ApiException(HttpStatusCode.Forbidden, "No").Params);
    }

    [Fact]
    public void EnumDisplayTexts()
    {
        // A member's description text is used by both helpers when it has one. DayOfWeek members
        // give their names, and the value 9, which has no member, gives "9".
        Assert.Equal("In Progress", PushStatus.ppsInProgress.GetDescription());
        Assert.Equal("In Progress", PushStatus.ppsInProgress.DisplayName());
        Assert.Equal("Monday", DayOfWeek.Monday.GetDescription());
        Assert.Equal("Monday", DayOfWeek.Monday.DisplayName());
        Assert.Equal("9", ((PushStatus)9).GetDescription());
    }

    /// <summary>
    /// The list properties are filled by collection initializers, which call Add on the existing
    /// lists, so ReportData must create them itself. Only the footer total varies between reports.
    /// </summary>
    static ReportData Report(string footer = "10") => new()
    {
        Title = "Sales",
        Headers = { new List<Header> { new() { HText = "Store" } } },
        Style = { new Style { Align = 2 } },
        Data = { new { store = 4 } },
        Footer = { new Dictionary<string, string> { ["total"] = footer } }
    };

    [Fact]
    public void ReportAndStoreDataCompareByValue()
    {
        // Reports with the same contents are equal, including the anonymous data row, and a
        // different footer value makes them unequal.
        Assert.Equal(Report(), Report());
        Assert.NotEqual(Report(), Report("11"));
        // ListEquals treats two nulls as equal and a list against null as unequal. Two
        // dictionaries are equal only when they have the same keys and values, nulls included. The
        // hash code ignores insertion order.
        var comparer = new DictionaryEqualityComparer<string, string>();
        Assert.True(comparer.ListEquals(null!, null!));
        Assert.False(comparer.ListEquals(new(), null!));
        Assert.False(comparer.ListEquals(new() { null! }, new() { new() }));
        Assert.True(comparer.Equals(new() { ["a"] = null! }, new() { ["a"] = null! }));
        Assert.False(comparer.Equals(new() { ["a"] = null! }, new() { ["a"] = "1" }));
        Assert.False(comparer.Equals(new Dictionary<string, string> { ["a"] = "1" }, new Dictionary<string, string> { ["b"] = "1" }));
        Assert.Equal(comparer.GetHashCode(new() { ["a"] = "1", ["b"] = "2" }), comparer.GetHashCode(new() { ["b"] = "2", ["a"] = "1" }));
        // Header and Style compare every field, so one extra field set makes two values unequal.
        Assert.NotEqual(new Header { HText = "a", Hide = 1 }, new Header { HText = "a" });
        Assert.NotEqual(new Style { ColTotal = 1 }, new Style());

        StoreDTO Store(string phone) => new() { StoreKey = "k", Name = "Main", Phone = phone };
        Assert.Equal(Store("5550100"), Store("5550100"));
        Assert.NotEqual(Store("5550100"), Store("5550101"));
        // Phone 5550100 gives PhoneNum 5550100, while a phone written with a hyphen gives null.
        Assert.Equal(5550100L, Store("5550100").PhoneNum);
        Assert.Null(Store("555-0100").PhoneNum);

        StoreHierarchyFolderDTO Folder(string phone) => new() { StoreHierarchyFolderId = "f", Name = "East", Stores = new() { Store(phone) } };
        StoreHierarchyDTO Hierarchy(string phone) => new() { StoreHierarchyId = "h", Name = "Regions", HierarchyFolders = new() { Folder(phone) } };
        // Folder and hierarchy equality go down into their store and folder lists, and equal
        // values give equal hash codes. A hierarchy without folders differs from the same one with
        // folders.
        Assert.Equal(Folder("1"), Folder("1"));
        Assert.NotEqual(Folder("1"), Folder("2"));
        Assert.Equal(Hierarchy("1"), Hierarchy("1"));
        Assert.NotEqual(Hierarchy("1"), Hierarchy("2"));
        Assert.NotEqual(Hierarchy("1"), new StoreHierarchyDTO { StoreHierarchyId = "h", Name = "Regions" });
        Assert.Equal(Folder("1").GetHashCode(), Folder("1").GetHashCode());
        Assert.Equal(Hierarchy("1").GetHashCode(), Hierarchy("1").GetHashCode());

        // A folder that points back to its own hierarchy forms a cycle, and the assertion expects
        // equality to finish and find the two cycles equal.
        StoreHierarchyDTO Linked() { var h = Hierarchy("1"); h.HierarchyFolders[0].StoreHierarchy = h; return h; }
        Assert.Equal(Linked(), Linked());
    }
}
