/*
 * Covers EmailFormatter.FormatEmail, which fills {{key}} placeholders through an attribute map,
 * and QueuedEmail, which is built from its DTO and turned into a sendable email from MessageJson.
 * It also covers the converter that writes one address as a string and several as an array, and
 * Brand reading its email settings from the Emails JSON. Util.Encrypt output is decrypted here
 * with AES-CBC to prove the round trip.
 */
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Lib_Common.Shared;
using Lib_Common.Shared.Email;
using Lib_Common.Shared.Extensions;
using Lib_Common.Shared.Model;
using Newtonsoft.Json;
using Xunit;

namespace Lib_Common.Tests;

public class EmailTests
{
    /// <summary>
    /// Each tuple names a template placeholder key, the data field to read and the type used to
    /// format the value.
    /// </summary>
    static Dictionary<string, AttributeMap> Map(params (string key, string name, AttributeType type)[] maps) =>
        maps.ToDictionary(m => m.key, m => new AttributeMap { AttributeName = m.name, AttributeType = m.type });

    [Fact]
    public void FormatEmailFillsMappedPlaceholders()
    {
        var data = new Dictionary<string, object> { ["FirstName"] = "Ann", ["Points"] = 40, ["Phone"] = "5551234567", ["Expires"] = "June 1", ["NoEnd"] = null! };
        var mapping = Map(("name", "FirstName", AttributeType.String), ("points", "Points", AttributeType.Int),
            ("phone", "Phone", AttributeType.Phone), ("exp", "Expires", AttributeType.ExpirationDate), ("noEnd", "NoEnd", AttributeType.ExpirationDate));

        // A ten-digit Phone value is expected to print as 3-3-4 digits with hyphens, and a null
        // ExpirationDate prints Never.
        Assert.Equal("Hi Ann, 40 points, call 555-123-4567, ends June 1, then Never.",
            EmailFormatter.FormatEmail(data, "Hi {{name}}, {{points}} points, call {{phone}}, ends {{exp}}, then {{noEnd}}.", mapping));
    }

    [Fact]
    public void FormatEmailLeavesPlaceholdersItCannotFill()
    {
        // Each placeholder here is left as written: an Int mapping given non-numeric text, an
        // empty value, a null value and a key missing from the data. An empty template stays
        // empty, and null data changes nothing.
        var data = new Dictionary<string, object> { ["Points"] = "forty", ["Empty"] = "", ["Null"] = null! };
        var mapping = Map(("points", "Points", AttributeType.Int), ("empty", "Empty", AttributeType.String),
            ("null", "Null", AttributeType.String), ("missing", "Missing", AttributeType.String));
        const string template = "{{points}} {{empty}} {{null}} {{missing}}";

        Assert.Equal(template, EmailFormatter.FormatEmail(data, template, mapping));
        Assert.Equal("", EmailFormatter.FormatEmail(data, "", mapping));
        Assert.Equal("{{points}}", EmailFormatter.FormatEmail(null!, "{{points}}", mapping));
    }

    [Fact]
    public void QueuedEmailBecomesASendableEmail()
    {
        var dto = new QueuedEmailDTO
        {
            MessageId = Guid.NewGuid(), Type = MessageType.SurveyInvite, UserEngagementTrackingDisabled = true,
            CustomArgs = new Dictionary<string, string> { ["k"] = "v" }, MessageData = "d", BlobRef = "b",
            IsTemplatedMessage = true, Carrier = EmailService.SendGrid,
            MessageJson = """{"ToEmail":"ann@example.com","Subject":"Hi"}"""
        };
        // The strict equivalence check expects every DTO member to appear on the queued email with
        // the same value, with no extra members.
        var queued = new QueuedEmail(dto);

        Assert.Equivalent(dto, queued, strict: true);
        var email = queued.ToAzureEmail();
        Assert.Equal(new[] { "ann@example.com" }, email.ToEmail);
        Assert.Equal("Hi", email.Subject);
    }

    [Fact]
    public void AddressesReadAndWriteAsOneOrMany()
    {
        // A non-string entry in the address array is dropped. Malformed MessageJson makes
        // ToAzureEmail return null instead of throwing.
        Assert.Equal(new[] { "a@x.com", "b@x.com" }, new QueuedEmail { MessageJson = """{"ToEmail":["a@x.com",1,"b@x.com"],"Subject":"s"}""" }.ToAzureEmail().ToEmail);
        Assert.Null(new QueuedEmail { MessageJson = "{" }.ToAzureEmail());

        // A one-element array is written as a bare string and an empty array as null. Reading null
        // back gives an empty array.
        var converter = new SingleOrArrayConverter();
        Assert.Equal("\"a@x.com\"", JsonConvert.SerializeObject(new[] { "a@x.com" }, converter));
        Assert.Equal("""["a@x.com","b@x.com"]""", JsonConvert.SerializeObject(new[] { "a@x.com", "b@x.com" }, converter));
        Assert.Equal("null", JsonConvert.SerializeObject(Array.Empty<string>(), converter));
        Assert.Equal(new[] { "a@x.com" }, JsonConvert.DeserializeObject<string[]>("\"a@x.com\"", converter));
        Assert.Empty(JsonConvert.DeserializeObject<string[]>("null", converter)!);
    }

    [Fact]
    public void BrandEmailSettingsFollowEmails()
    {
        // The settings follow each assignment to Emails. The type field picks which settings
        // member is filled, and a null Emails gives null settings.
        var brand = new Brand { Emails = """[{"type":"campaign","settings":{"campaign":{"email_address":"a@x.com"}}}]""" };
        Assert.Equal("a@x.com", brand.BrandEmailSettings![0].Settings.Campaign!.EmailAddress);
        brand.Emails = """[{"type":"ops","settings":{"ops":{"email_address":"o@x.com"}}}]""";
        Assert.Equal("o@x.com", brand.BrandEmailSettings![0].Settings.Operations!.EmailAddress);
        brand.Emails = null;
        Assert.Null(brand.BrandEmailSettings);
    }

    [Fact]
    public void EncryptGivesCipherTextThatDecryptsWithTheKey()
    {
        // Two encryptions of one text are expected to differ. The decryption below takes the first
        // 16 bytes as the IV and the rest as cipher text, using the SHA-256 hash of the private
        // CRYPTO_KEY, read by reflection, as the key.
        var cipher = Util.Encrypt("secret text");
        Assert.NotEqual(cipher, Util.Encrypt("secret text"));

        var key = (string)typeof(Util).GetField("CRYPTO_KEY", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
        var bytes = Convert.FromBase64String(cipher);
        using var aes = Aes.Create();
        aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
        var plain = aes.DecryptCbc(bytes[16..], bytes[..16]);
        Assert.Equal("secret text", Encoding.UTF8.GetString(plain));
    }
}
