/*
 * Builds client orders from JSON, changing one field at a time, and runs DataAnnotations
 * validation on the order and on its delivery address. A complete order passes, and each bad field
 * is expected to give exactly one message. The promise time is set relative to now, so the
 * future-date check sees it as future or past.
 */
using System.ComponentModel.DataAnnotations;
using Lib_Common.Shared.Model.Order;
using Newtonsoft.Json;
using Xunit;

namespace Lib_Common.Tests;

public class ClientOrderTests
{
    /// <summary>
    /// Order type and sub type are spliced in as bare numbers. The defaults 3 and 7 are expected to
    /// read as Delivery and Online.
    /// </summary>
    static ClientOrder Read(string orderType = "3", string subType = "7", int promiseInHours = 2, string zip = "12345", string instruction = "Ring", bool customer = true)
    {
        // JsonConvert.ToString gives a quoted date string that can be spliced straight into the
        // JSON.
        var promise = JsonConvert.ToString(DateTime.Now.AddHours(promiseInHours));
        var customerJson = customer ? """, "customer": {"name":"Ann","phone":"555-123-4567","email":"ann@example.com"}""" : "";
        return JsonConvert.DeserializeObject<ClientOrder>($$"""
            {"storeId":"s1","orderType":{{orderType}},"orderTypeSubType":{{subType}},"promiseDateTime":{{promise}}{{customerJson}},
             "deliveryAddress":{"address":"Main 1","city":"Town","state":"TX","zip":"{{zip}}","lat":30.1,"lng":-97.7,"instruction":"{{instruction}}","typeId":3},
             "items":[{"group":[{"itemId":1,"quantity":1,"sizeId":2,"price":9.5,"taxes":[],"modifiers":[]}]}],"discount":0,"couponId":-1,"paid":false}
            """)!;
    }

    static string[] Errors(object o)
    {
        var results = new List<ValidationResult>();
        // Passing true checks every validation attribute, not only Required. Nested objects are
        // not walked, so the delivery address is validated on its own.
        Validator.TryValidateObject(o, new ValidationContext(o), results, true);
        return results.Select(r => r.ErrorMessage!).ToArray();
    }

    [Fact]
    public void CompleteOrderFromJsonIsValid()
    {
        var order = Read();
        Assert.Equal(Lib_Common.Shared.OrderHub.Enums.OrderType.Delivery, order.OrderType);
        Assert.Equal(Lib_Common.Shared.OrderHub.Enums.OrderTypeSubType.Online, order.OrderTypeSubType);
        Assert.Empty(Errors(order));
        Assert.Empty(Errors(order.DeliveryAddress!));
        Assert.Empty(Errors(Read(zip: "12345-6789").DeliveryAddress!));
    }

    [Fact]
    public void InvalidOrdersGiveTheirMessages()
    {
        // A zip code must be five digits, optionally followed by a hyphen and four digits, so
        // 1234A and 12345-67 both fail. An instruction of 201 characters is over the limit.
        Assert.Equal(new[] { "Promise date time must be future date time." }, Errors(Read(promiseInHours: -1)));
        Assert.Equal(new[] { "Invalid order type id" }, Errors(Read(orderType: "4")));
        Assert.Equal(new[] { "Invalid order type sub type id" }, Errors(Read(subType: "9")));
        Assert.Equal(new[] { "Customer are required." }, Errors(Read(customer: false)));
        Assert.Equal(new[] { "Invalid zip code" }, Errors(Read(zip: "1234A").DeliveryAddress!));
        Assert.Equal(new[] { "Invalid zip code" }, Errors(Read(zip: "12345-67").DeliveryAddress!));
        Assert.Equal(new[] { "Max 200 characters only" }, Errors(Read(instruction: new string('a', 201)).DeliveryAddress!));
    }
}
