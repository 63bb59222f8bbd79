using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Lib_Common.Shared.Extensions
{
    /// <summary>
    /// these dotnet framework versions do not support using enums in route due to using the ToString method
    /// on the enums. An extension method and fetching the enum description provides a smooth solution.
    /// </summary>
    public static class EnumExtension
    {
        private static readonly ConcurrentDictionary<string, string> DisplayNameCache = new();
        /// <summary>
        /// Returns the first DescriptionAttribute text, falling back to the enum name. A value that
        /// matches no single field, such as combined flags, also falls back.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return value.ToString();
            }

            DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return value.ToString();
            }

            return attributes[0].Description;
        }

        /// <summary>
        /// Same lookup as GetDescription, but memoized per type and value. The cache is thread-safe
        /// and never evicts entries.
        /// </summary>
        public static string DisplayName(this Enum value)
        {
            // The full type name keeps equal member names from different enums apart. Example:
            // "A.Color.Red" versus "B.Color.Red".
            var key = $"{value.GetType().FullName}.{value}";

            return DisplayNameCache.GetOrAdd(key, x => {
                var displayAttribute = (DescriptionAttribute[])value.GetType().GetTypeInfo().GetField(value.ToString())
                    ?.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (displayAttribute == null || displayAttribute.Length == 0)
                {
                    return value.ToString();
                }
                return displayAttribute[0].Description;
            });
        }
    }
}
