/*
 * Argument checks that throw at once when a value is null, blank, not a GUID or off a pattern; a
 * passing check returns silently.
 */
namespace pelsaZo.Validations
{
    using System;
    using System.Text.RegularExpressions;

    public static class Guard
    {
        public static void ArgumentNotNull(object value, string propertyName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(propertyName);
            }
        }

        public static void ArgumentNotNullOrEmptyOrWhiteSpace(string value, string propertyName)
        {
            // Whitespace-only text such as "  " is rejected too.
            if (string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("String cannot be null or empty or whitespace", propertyName);
            }
        }

        public static void ArgumentValidGuid(string id, string propertyName)
        {
            Guid result = new Guid();
            // TryParse fails on null or badly formed text, so both raise ArgumentException.
            if (!Guid.TryParse(id, out result))
            {
                throw new ArgumentException("Invalid string, cannot be converted into GUID", propertyName);
            }
        }

        public static void ArgumentFormatValid(string value, string regex)
        {
            Regex rg = new Regex(regex);

            // Null passes, and IsMatch is unanchored unless the pattern says otherwise, so any
            // matching substring is accepted.
            if (value == null || rg.IsMatch(value.ToString()))
            {
                return;
            }

            throw new FormatException("Input does not match required format");
        }
    }
}
