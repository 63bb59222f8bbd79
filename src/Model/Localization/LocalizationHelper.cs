using Newtonsoft.Json;

namespace Lib_Common.Shared.Model.Localization
{
    /// <summary>
    /// Reads and writes the stored JSON form of localized texts, e.g. [{"lc":"en-US","text":"Hello"}].
    /// </summary>
    public static class LocalizationHelper
    {
        /// <summary>
        /// A new list on every call; null or empty text gives an empty list.
        /// </summary>
        public static List<LocalizedText> GetLocalizedTexts(string? json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return new List<LocalizedText>();
            }
            return JsonConvert.DeserializeObject<List<LocalizedText>>(json) ?? new List<LocalizedText>();
        }

        public static string SetLocalizedTexts(List<LocalizedText> texts)
        {
            return JsonConvert.SerializeObject(texts);
        }

        /// <summary>
        /// The POS spelling of a culture code, as LocalizedName.POSCultureCode maps it.
        /// </summary>
        public static string? GetPOSCultureCode(string? cultureCode)
        {
            return new LocalizedName { CultureCode = cultureCode }.POSCultureCode;
        }
    }
}
