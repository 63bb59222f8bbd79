/*
 * Checks that the localized-text properties read and write their stored JSON. It also checks that
 * culture codes map between the standard form and the POS form, es-MX to sp-mx and en-US to en-us,
 * while other codes pass through unchanged.
 */
using Lib_Common.Shared.Dto;
using Lib_Common.Shared.Model.Localization;
using Lib_Common.Shared.Model.Survey;
using Xunit;

namespace Lib_Common.Tests;

public class LocalizationTests
{
    [Fact]
    public void LocalizedTextsReadAndWriteTheirStoredJson()
    {
        // The Names JSON keeps its order, so the last entry is the es-MX text. An unset Names
        // gives an empty list.
        Assert.Equal("Hola", new SurveyType { Names = """[{"lc":"en-US","text":"Hello"},{"lc":"es-MX","text":"Hola"}]""" }.LocalizedNames.Last().Text);
        Assert.Empty(new SurveyOrderSource().LocalizedNames);

        var survey = new Survey { SMSInvite = """[{"lc":"en-US","text":"Old"}]""" };
        // Setting SMSInvites rewrites the SMSInvite JSON, replacing the old text completely.
        survey.SMSInvites = new List<LocalizedText> { new() { LanguageCode = "en-US", Text = "New" } };
        Assert.Equal("New", survey.SMSInvites.Single().Text);
        Assert.Equal("""[{"lc":"en-US","text":"New"}]""", survey.SMSInvite);

        Assert.Equal("sp-mx", new GlobalCulture { CultureCode = "es-MX" }.PosCultureCode);
        Assert.Equal("en-US", new LocalizedName { POSCultureCode = "en-us" }.CultureCode);
    }

    [Fact]
    public void SettersStoreTheirTextsAndCultureCodesMap()
    {
        var texts = new List<LocalizedText> { new() { LanguageCode = "en-US", Text = "Hi" } };
        // Each setter is expected to store the list so that its getter reads the same text back.
        var survey = new Survey { SMSReminders = texts, SMSResponses = texts, QRReceipts = texts };
        Assert.Equal("Hi", survey.SMSReminders.Single().Text);
        Assert.Equal("Hi", survey.SMSResponses.Single().Text);
        Assert.Equal("Hi", survey.QRReceipts.Single().Text);
        Assert.Equal("Hi", new SurveyIncentive_CreateDTO { LocalizedDescriptions = texts }.LocalizedDescriptions.Single().Text);

        // en-US maps to lower case, while fr-CA and de-DE have no mapping and pass through
        // unchanged.
        Assert.Equal("en-us", new GlobalCulture { CultureCode = "en-US" }.PosCultureCode);
        Assert.Equal("fr-CA", new GlobalCulture { CultureCode = "fr-CA" }.PosCultureCode);
        Assert.Equal("es-MX", new LocalizedDescription { CultureCode = "sp-mx" }.CultureCode);
        Assert.Equal("sp-mx", new LocalizedDescription { CultureCode = "es-MX" }.POSCultureCode);
        Assert.Equal("de-DE", new LocalizedName { CultureCode = "de-DE" }.POSCultureCode);
    }
}
