// Stand-in of Mono.Android's Java.Util.Locale: the stand-in device's locale is en_US.
namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        Locale(string language, string country)
        {
            Language = language;
            Country = country;
        }

        public static Locale Default { get; } = new Locale("en", "US");

        public string Language { get; }

        public string Country { get; }

        public override string ToString() => Language + "_" + Country;
    }
}
