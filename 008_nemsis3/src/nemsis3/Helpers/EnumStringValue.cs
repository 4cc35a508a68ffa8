/*
 * Turns a text code back into an enum member by reading the StringValueAttribute on each member's
 * field and returning the first member whose text matches.
 */
using System;
using System.Linq;
using System.Reflection;

namespace nemsis3.Helpers
{
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    sealed class StringValueAttribute : Attribute
    {
        public string Value { get; }

        public StringValueAttribute(string value)
        {
            Value = value;
        }
    }

    static class EnumHelper
    {
        public static T GetEnumValueByStringValue<T>(string stringValue)
        {
            foreach (var enumValue in Enum.GetValues(typeof(T)).Cast<T>())
            {
                // The field is found by the member's name, and members without the attribute give
                // null and are skipped.
                var currentAttribute = (StringValueAttribute)Attribute.GetCustomAttribute(
                    typeof(T).GetField(enumValue.ToString()),
                    typeof(StringValueAttribute));

                // The match is exact and case-sensitive.
                if (currentAttribute != null && currentAttribute.Value == stringValue)
                    return enumValue;
            }

            // Thrown when no member carries the exact text.
            throw new ArgumentException($"The value {stringValue} could not be assigned to Enum {typeof(T).Name}");
        }
    }
}
