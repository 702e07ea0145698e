// Stand-in of Mono.Android's Settings: the stand-in device sets its time and time zone
// automatically, and has one fixed Android id.
using System.Collections.Generic;
using Android.Content;

namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        static readonly Dictionary<string, int> numbers = new Dictionary<string, int> { ["auto_time"] = 1, ["auto_time_zone"] = 1 };

        static int GetNumber(string name)
            => numbers.TryGetValue(name, out var v) ? v : throw new SettingNotFoundException(name);

        public sealed class Global : Java.Lang.Object
        {
            public const string AutoTime = "auto_time";
            public const string AutoTimeZone = "auto_time_zone";

            public static int GetInt(ContentResolver cr, string name) => GetNumber(name);
        }

        public sealed class System : Java.Lang.Object
        {
            public const string AutoTime = "auto_time";
            public const string AutoTimeZone = "auto_time_zone";

            public static int GetInt(ContentResolver cr, string name) => GetNumber(name);
        }

        public sealed class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// Other names give null and the resolver is ignored here, unlike Android, which looks
            /// each name up through the resolver.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? "5c1e7d2a9b3f4e68" : null;
        }

        public class SettingNotFoundException : Java.Lang.Exception
        {
            public SettingNotFoundException(string name) : base(name) { }
        }
    }
}
