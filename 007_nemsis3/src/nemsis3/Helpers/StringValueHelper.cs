/*
 * Maps a string back to the enum member whose field carries a StringValue attribute with that
 * exact text. Members without the attribute are skipped, and an ArgumentException is thrown if no
 * member matches.
 */
using System;
using System.Linq;
using System.Reflection;


namespace nemsis3.Helpers
{
   [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
   internal sealed class StringValueAttribute: Attribute
   {
        public string Value { get; }

        public StringValueAttribute( string value)
        {
            this.Value = value;
        }
   }

   internal static class EnumHelper
   {
        public static T GetEnumValueByStringValue<T>(string stringValue)
        {
            var values = Enum.GetValues(typeof(T)).Cast<T>();
            foreach(var value in values)
            {
                FieldInfo fi = typeof(T).GetField(value.ToString());
                StringValueAttribute attribute = (StringValueAttribute)Attribute.GetCustomAttribute(fi, typeof(StringValueAttribute));
                // The comparison is exact and case-sensitive. The first match wins, and
                // Enum.GetValues returns members in ascending value order.
                if(attribute != null && attribute.Value == stringValue)
                {
                    return value;
                }
            }
            throw new ArgumentException("The value " + stringValue + " could not be assigned to Enum "+typeof(T).Name);
        }
    }

}
