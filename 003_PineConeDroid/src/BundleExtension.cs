/*
 * Adds Bundle accessors that tell an absent key apart from a stored default value, and that store
 * Guids, enums and JSON objects in the Bundle's string and int slots. The OrNull getters check
 * ContainsKey first and return null for missing keys. Each Put/Get pair uses a matching encoding
 * so that values round-trip under the same key.
 */
using Android.OS;
using PineCone.Helper;
using System;

namespace PineCone.Droid
{
    public static class BundleExtension
    {
        public static Guid? GetGuidOrNull(this Bundle bundle, string key)
        {
            if (!bundle.ContainsKey(key))
            {
                return null;
            }

            // A present key is parsed with new Guid, which throws if the stored string is null or
            // isn't a Guid.
            return new Guid(bundle.GetString(key));
        }

        public static void PutGuid(this Bundle bundle, string key, Guid guid)
        {
            bundle.PutString(key, guid.ToString());
        }

        public static string GetStringOrNull(this Bundle bundle, string key)
        {
            if (!bundle.ContainsKey(key))
            {
                return null;
            }

            return bundle.GetString(key);
        }

        public static bool? GetBooleanOrNull(this Bundle bundle, string key)
        {
            if (!bundle.ContainsKey(key))
            {
                return null;
            }

            // Without the ContainsKey check, a missing key would read as false; here it reads as
            // null.
            return bundle.GetBoolean(key);
        }

        public static int? GetIntOrNull(this Bundle bundle, string key)
        {
            if (!bundle.ContainsKey(key))
            {
                return null;
            }

            return bundle.GetInt(key);
        }

        public static T GetEnum<T>(this Bundle bundle, string name, T defaultValue) where T : struct
        {
            // The enum goes through its int value both ways: a stored 2 yields the member whose
            // value is 2, and a missing key yields defaultValue. Convert.ToInt32 throws for enum
            // values outside the int range.
            return (T)Enum.ToObject(typeof(T), bundle.GetInt(name, Convert.ToInt32(defaultValue)));
        }

        public static void PutEnum<T>(this Bundle bundle, string name, T value) where T : struct
        {
            bundle.PutInt(name, Convert.ToInt32(value));
        }

        public static T DeserializeJsonFromString<T>(this Bundle bundle, string name)
        {
            // Reads the string slot that SerializeJsonToString wrote under the same name.
            return Utilities.DeserializeJsonFromString<T>(bundle.GetString(name));
        }

        public static void SerializeJsonToString<T>(this Bundle bundle, string name, T value)
        {
            bundle.PutString(name, Utilities.SerializeJsonToString(value));
        }
    }
}
