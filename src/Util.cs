using Lib_Shared.Crypto;
using System;
using System.Linq;

namespace Lib_Common.Shared
{
    public static class Util
    {
        private const string CRYPTO_KEY = "CHANGE_ME_CRYPTO_KEY";

        public static string CapitalizeFirstLetter(string input)
        {
            // Check if the input string is null or empty
            if (string.IsNullOrEmpty(input))
                return string.Empty;

            // Convert the first character to uppercase
            char[] charArray = input.ToCharArray();
            // Only the first character changes; an empty string returns before indexing, so
            // position 0 always exists here.
            charArray[0] = char.ToUpper(charArray[0]);

            // Return the modified string
            return new string(charArray);
        }

        /// <summary>
        /// Get Initials from First and Last Name
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <returns>two alphabet initials</returns>
        public static string GetInitials(string firstName, string lastName)
        {
            string output = "";
            // Only the first character of each name is used, so "ann", "lee" gives "AL".
            if (!string.IsNullOrEmpty(firstName) && firstName.Length > 0)
            {
                output = output + firstName.Substring(0, 1).ToUpper();
            }
            if (!string.IsNullOrEmpty(lastName) && lastName.Length > 0)
            {
                output = output + lastName.Substring(0, 1).ToUpper();
            }
            // When both names are null or empty nothing is appended, so callers get "?" rather
            // than an empty string.
            if (string.IsNullOrWhiteSpace(output))
            {
                return "?";
            }
            else
            {
                return output;
            }
        }

        public static string GetFullName(string firstName, string lastName, string userName)
        {
            // Name fallback: both null gives the user name, only a first name null gives the last
            // name alone. Empty strings are not null, so "" and "" give "" rather than the user
            // name.
            if (firstName == null && lastName == null)
            {
                return userName;
            }
            else if (firstName == null && lastName != null)
            {
                return lastName;
            }
            else
            {
                return firstName + (!string.IsNullOrEmpty(lastName) ? " " + lastName : "");
            }
        }

        /// <summary>
        /// Uses the fixed key constant of this class, so anything encrypted here must be read back
        /// with that same key.
        /// </summary>
        public static string Encrypt(string text)
        {
            return Encryption.Encrypt(text, CRYPTO_KEY);
        }

        /// <summary>
        /// Check if the given date falls on the nth day of the week in its month
        /// </summary>
        /// <param name="date"></param>
        /// <param name="dow"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public static bool NthDayOfMonth(DateTime date, DayOfWeek dow, int n)
        {
            int d = date.Day;

            // Days 1-7 are occurrence 1, 8-14 occurrence 2, and so on; day 15 on the right weekday
            // matches only n = 3.
            return date.DayOfWeek == dow && (d - 1) / 7 == n - 1;
        }

        /// <summary>
        /// Find the last DayOfWeek in the given Date's month, e.g. search for the last friday of Jan 2024
        /// </summary>
        /// <param name="date"></param>
        /// <param name="dow"></param>
        /// <returns></returns>
        public static DateTime LastDayOfWeekInMonth(DateTime date, DayOfWeek dow)
        {
            // Go to the first of the next month and step back a day to get the month's last day,
            // whatever the month length.
            DateTime d = new DateTime(date.Year, date.Month, 1);
            d = d.AddMonths(1);

            DateTime lastDayOfMonth = d.AddDays(-1);
            DayOfWeek lastDow = lastDayOfMonth.DayOfWeek;

            int diff = (int)dow - (int)lastDow;

            // subtract 7 from a positive difference so we search backwards for the previous occurance of the DOW
            if (diff > 0)
            {
                diff -= 7;
            }

            // Example: last day is a Wednesday (3), looking for Friday (5). The difference is 2,
            // which becomes -5, so the result is five days earlier.
            DateTime lastDowInMonth = lastDayOfMonth.AddDays(diff);

            return lastDowInMonth;
        }

        public static string FormatDateForCulture(DateOnly date, string cultureCode)
        {
            // en-US always gets a dashed month-day-year format instead of the culture's own
            // slashed short pattern. Other codes use the culture's short date pattern, and an
            // unknown code throws.
            if(cultureCode.Equals("en-US", StringComparison.OrdinalIgnoreCase))
            {
                return date.ToString("MM-dd-yyyy");
            }
            var culture = new System.Globalization.CultureInfo(cultureCode);
            return date.ToString(culture.DateTimeFormat.ShortDatePattern, culture);
        }
    }
}
