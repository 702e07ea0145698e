namespace PineCone.Helper
{
    /// <summary>
    /// The device's locale: CountryCode (e.g. "US", chooses the server region) and Language.
    /// </summary>
    public class LocaleInfo
    {
        public string CountryCode { get; set; }
        public string Language { get; set; }
    }
}
