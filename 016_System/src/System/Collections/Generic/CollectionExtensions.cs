namespace System.Collections.Generic
{
    using Linq;
    using pelsaZo.Validations;

    public static class CollectionExtensions
    {
        /// <summary>
        /// A single lock shared by every AddRange call in the app domain, so unrelated collections
        /// serialize against each other.
        /// </summary>
        private static object collectionLock = new object(); // this can stay static since this in the entire App Domain

        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            // The action must not be null, but a null collection is simply skipped.
            Guard.ArgumentNotNull(action, "action");

            if (collection != null)
            {
                foreach (var item in collection)
                {
                    action(item);
                }
            }
        }

        /// <summary>
        /// Adds range to a collection, ensuring there are no duplicates
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // The lock guards only callers that use this method; other writers to the same
            // collection are not excluded.
            lock (collectionLock)
            {
                foreach (var item in items)
                {
                    // Contains is linear on lists, so this is O(n*m); duplicates within items
                    // themselves are also skipped.
                    if (!collection.Contains(item))
                    {
                        collection.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Adds range to a collection, ensuring there are no duplicates Without lock
        /// </summary>
        public static void AddRangeWithoutLock<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                if (!collection.Contains(item))
                {
                    collection.Add(item);
                }
            }
        }

        /// <summary>
        /// Gets the index of a matching object in a collection
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> collection, Predicate<T> test)
        {
            // Counts positions in enumeration order and returns -1 when no item matches.
            var index = 0;
            foreach (var item in collection)
            {
                if (test(item))
                {
                    return index;
                }
                index++;
            }

            return -1;
        }

        /// <summary>
        /// Method to concat a list of string with separator
        /// </summary>
        /// <param name="list">List of string which is to be saperated with separator</param>
        /// <param name="separator">Separator</param>
        /// <returns>string contains all elements of list saperated with separator</returns>
        public static string Join(this IEnumerable<string> list, string separator)
        {
            return string.Join(separator, list.ToArray());
        }
    }
}
