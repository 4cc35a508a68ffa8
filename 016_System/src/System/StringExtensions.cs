/*
 * Validation helpers for form input: most checks reject missing text via IsStringMissing, then
 * test a regular expression built on each call or a length; zip code and USNG checks hand off to
 * rule classes.
 */
namespace System
{
    using System.Text.RegularExpressions;
    using pelsaZo.Application.Views.ValidationRules;

    public static class StringExtensions
    {
        public static bool IsValidEmailId(this string value)
        {
            // Needs a local part, @, a domain and a two-to-four-letter suffix; the length test
            // allows at most 500 characters.
            Regex regex = new Regex(@"^[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$", RegexOptions.IgnoreCase);

            return !value.IsStringMissing() && regex.IsMatch(value) && value.Length < 501;
        }

        public static bool IsStringMissing(this string value)
        {
            // Whitespace-only text counts as missing, since "   " trims to empty.
            return string.IsNullOrEmpty(value) || string.IsNullOrEmpty(value.Trim());
        }

        public static bool IsAlphanumeric(this string value)
        {
            // Contains special characters
            Regex regex = new Regex("[^a-zA-Z0-9]");

            // The pattern hits any non-ASCII-alphanumeric character, so "ab12" passes but "ab 12"
            // fails.
            return !value.IsStringMissing() && !regex.IsMatch(value);
        }

        public static bool IsAddress(this string value)
        {
            // Contains special characters
            Regex regex = new Regex(@"[^a-zA-Z0-9\.]");

            return !value.IsStringMissing() && !regex.IsMatch(value);
        }

        public static bool IsNumeric(this string value)
        {
            Regex regex = new Regex("[^0-9]");

            // Only ASCII digits pass; "-5" and "1.5" fail.
            return !value.IsStringMissing() && !regex.IsMatch(value);
        }

        public static bool IsValidPhoneNumber(this string value)
        {
            // Area code begins 2-9 then 0-8; groups may be split by spaces and one non-word
            // character, so "(212) 555-1234" matches.
            Regex regex = new Regex(@"^\s*\W?\s*([2-9][0-8][0-9])\s*\W?\s*([0-9][0-9]{2})\s*\W?\s*([0-9]{4})$");

            return !value.IsStringMissing() && regex.IsMatch(value) && value.Length < 51;
        }

        public static bool IsValidCanadianPostalCode(this object value)
        {
            Regex canadaRegex = new Regex(@"([A-Za-z]\d[A-Za-z])\s*\W?\s*(\d[A-Za-z]\d)");
            // The pattern is unanchored, so a matching run anywhere in the text suffices.
            return value != null && !string.IsNullOrEmpty(value.ToString()) && canadaRegex.IsMatch(value.ToString());
        }

        public static bool IsValidSSN(this string value)
        {
            // Don't validate ssn, since masked string only gives us 11 characters including 2 dashes.
            return value != null && !string.IsNullOrEmpty(value.ToString()) && value.Length == 11;
        }

        public static bool IsValidZipCode(this string value, ZipCodeType type = ZipCodeType.FiveDigitsWithDashForFour)
        {
            return ZipCodeValidationRule.ValidateText(value, type);
        }

        public static bool IsValidUsng(this string value, out string message)
        {
            return USNGValidationRule.Validate(value, out message);
        }

        public static bool Equal(this string source, string comValue, StringComparison comparisonType = StringComparison.InvariantCultureIgnoreCase)
        {
            bool isEquals = false;
            // Two nulls are equal, a null source is otherwise unequal, and the default comparison
            // ignores case, so "abc" equals "ABC".
            if (source == null && comValue == null)
            {
                isEquals = true;
            }
            else if (source == null)
            {
                isEquals = false;
            }
            else
            {
                isEquals = source.Equals(comValue, comparisonType);
            }

            return isEquals;
        }
    }
}
