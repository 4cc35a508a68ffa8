namespace System
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Returns a safe string, even from a boxed value type.
        /// for example, a 'ToString()' on a boxed GUID or number
        /// with value 0 returns the string representation of those values
        /// instead of returning string.Empty
        /// </summary>
        /// <returns>Safe string representation of any object</returns>
        public static string ToSafeString(this object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // A boxed 0 or Guid.Empty gives "0" or the all-zero Guid text, not an empty string;
            // only null maps to empty.
            return value.ToString();
        }

        /// <summary>
        /// Returns 5 character zip code by adding zeroes
        /// </summary>
        /// <param name="value">Zip Code</param>
        /// <returns>Zip code strin with 5 characters. By adding zero if zipcode is less than 5 chars</returns>
        public static string ToFiveCharZip(this object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // Pads only on the left and never truncates: 501 becomes "00501", while "123456" stays
            // unchanged.
            return value.ToString().PadLeft(5, '0');
        }

        /// <summary>
        /// Null and "" compare equal, and surrounding whitespace is ignored, so " 5" matches 5.
        /// </summary>
        public static bool Compare(this object value, object compareWith)
        {
            return value.ToSafeString().Trim() == compareWith.ToSafeString().Trim();
        }

        /// <summary>
        /// Offers an extension to 'cast' an object,
        /// converting it when a direct cast is not possible
        /// </summary>
        /// <typeparam name="T">Type to cast towards</typeparam>
        /// <param name="value">Object to be converted</param>
        /// <returns>Converted object</returns>
        /// <exception cref="InvalidCastException">
        /// Thrown if the Convert.ChangeType does not support the conversion
        /// </exception>
        public static T SafeConvert<T>(this object value)
        {
            if (value == null)
            {
                return default(T);
            }

            // A direct cast is tried first so reference types and exact matches skip Convert.
            if (value is T)
            {
                return (T)value;
            }

            // The conversion runs twice on success: once as a probe and once for the result.
            if (value.CanChangeType(typeof(T)))
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }

            throw new InvalidCastException();
        }

        /// <summary>
        /// Probes a conversion by running it; only the four listed exception types map to false,
        /// and any other exception propagates.
        /// </summary>
        public static bool CanChangeType(this object value, Type targetType)
        {
            try
            {
                Convert.ChangeType(value, targetType);
                return true;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentNullException)
            {
                return false;
            }
        }

        /// <summary>
        /// Safely converts a string to a nullable value type.
        /// if value is null or empty, will return null;
        /// if value does not convert, will throw InvalidCastException
        /// </summary>
        public static T? GetValueOrNull<T>(this string value) where T : struct
        {
            // Whitespace-only input is not treated as empty and reaches the conversion, where it
            // fails and throws.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (value.CanChangeType(typeof(T)))
            {
                // Convert.ChangeType cannot target Nullable, so the conversion is to T and then
                // lifted to T?.
                return (T)Convert.ChangeType(value, typeof(T));
            }

            throw new InvalidCastException();
        }

        /// <summary>
        /// Safely converts an object to string, checks to see if it is a number and converts it to a nullable decimal
        /// </summary>
        public static decimal? GetNullableDecimal(this object value)
        {
            decimal? result = null;
            decimal number;
            // Parsing uses the current culture, so "1,5" and "1.5" can give different results per
            // locale.
            if (decimal.TryParse(value.ToSafeString(), out number))
            {
                return number;
            }

            return result;
        }

        /// <summary>
        /// Safely converts an object to string, checks to see if it is a number and converts it to a decimal. If string is null or empty, returns 0
        /// </summary>
        public static decimal GetDecimal(this object value)
        {
            decimal number;
            // TryParse sets number to 0 on failure, so unparsable text, null and empty all return
            // 0 rather than throwing.
            decimal.TryParse(value.ToSafeString(), out number);
            return number;
        }

        /// <summary>
        /// Safely converts an object to string, checks to see if it is a number and converts it to a int. If string is null or empty, returns 0
        /// </summary>
        public static int GetInt(this object value)
        {
            int number;
            // Values out of int range, such as "3000000000", also fail and return 0.
            int.TryParse(value.ToSafeString(), out number);
            return number;
        }

        /// <summary>
        /// Safely converts an object to string, checks to see if it is a number and converts it to a long. If string is null or empty, returns 0
        /// </summary>
        public static long GetLong(this object value)
        {
            long number;
            long.TryParse(value.ToSafeString(), out number);
            return number;
        }

        /// <summary>
        /// Safely converts an object to string, checks to see if it is a number and converts it to a double. If string is null or empty, returns 0
        /// </summary>
        public static double GetDouble(this object value)
        {
            double number;
            double.TryParse(value.ToSafeString(), out number);
            return number;
        }
    }
}
