namespace System.Data
{
    public static class DataReaderExtensions
    {
        /// <summary>
        /// Gets value checking for null. Handles all type conversions
        /// </summary>
        /// <typeparam name="T">Type to be converted</typeparam>
        /// <param name="reader">current reader</param>
        /// <param name="index">Index of column in the reader</param>
        /// <returns>typed value</returns>
        public static T GetValue<T>(this IDataRecord reader, int index)
        {
            // The value is read before the null check, so a DBNull column still reaches the
            // int/long widening tests, which it fails harmlessly.
            object value = reader.GetValue(index);

            // Assert expected types here for valid assignments
            if (typeof(T) == typeof(long) && value is int)
            {
                value = Convert.ToInt64(value);
            }
            else if (typeof(T) == typeof(int) && value is long)
            {
                // Convert.ToInt32 throws OverflowException for a long outside int range.
                value = Convert.ToInt32(value);
            }

            if (!reader.IsDBNull(index))
            {
                // Other mismatched types fail with InvalidCastException, since this is an unboxing
                // cast.
                return (T)value;
            }

            // Should return default
            return default(T);
        }

        /// <summary>
        /// Wrapper for getting nullable int.
        /// </summary>
        public static int? GetValueNullableInt(this IDataRecord reader, int index)
        {
            if (!reader.IsDBNull(index))
            {
                // Non-numeric content returns 0 rather than null.
                return reader[index].GetInt();
            }

            return null;
        }
    }
}
