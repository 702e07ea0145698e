using System;
using System.Linq;
using System.Reflection;

namespace PineCone.Helper
{
    public static class EnumExtension
    {
        /// <summary>
        /// The member's numeric value as decimal text, e.g. WebStatusCode.Success gives "100";
        /// a null (nullable enum) gives null.
        /// </summary>
        public static string NumberString(this Enum value)
        {
            return value?.ToString("D");
        }

        /// <summary>
        /// The value of the member's [String] attribute, or null when it has none.
        /// </summary>
        public static string GetStringAttributeValue(this Enum value)
        {
            return GetMemberAttribute<StringAttribute>(value)?.Value;
        }

        /// <summary>
        /// The value of the member's [Double] attribute, or null when it has none.
        /// </summary>
        public static double? GetDoubleAttributeValue(this Enum value)
        {
            return GetMemberAttribute<DoubleAttribute>(value)?.Value;
        }

        /// <summary>
        /// The first member of TEnum whose [Double] attribute equals the value, or null.
        /// </summary>
        public static TEnum? GetFromAttributeValue<TEnum>(double value) where TEnum : struct, Enum
        {
            foreach (TEnum member in Enum.GetValues(typeof(TEnum)))
            {
                if (GetDoubleAttributeValue(member) == value)
                {
                    return member;
                }
            }

            return null;
        }

        private static TAttr GetMemberAttribute<TAttr>(Enum value) where TAttr : Attribute
        {
            if (value == null)
            {
                return null;
            }

            var name = Enum.GetName(value.GetType(), value);
            return name == null ? null : value.GetType().GetField(name).GetCustomAttribute<TAttr>();
        }
    }
}
