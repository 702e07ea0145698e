using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using PineCone.Interface;
using PineCone.Service;

namespace PineCone.Helper
{
    public static class Utilities
    {
        private static readonly Regex emailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// Writes one diagnostic line to standard error (the device log); with no args the text is
        /// written as it is, so braces in it need no escaping.
        /// </summary>
        public static void ConsoleLog(string format, params object[] args)
        {
            Console.Error.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        /// <summary>
        /// Runs the action only while the weakly referenced object is alive and of type T.
        /// </summary>
        public static void WeakRefAction<T>(WeakReference wr, Action<T> action) where T : class
        {
            if (wr?.Target is T target)
            {
                action(target);
            }
        }

        /// <summary>
        /// Reads the query of a reset-password deep link, which follows the fragment:
        /// https://host/#/ResetPassword?PanelID=..&amp;PanelistID=..&amp;EmailID=..&amp;LanguageID=..&amp;CountryID=..&amp;ResetPwdToken=..
        /// The keys are the field names of ValidatePasswordLinkRequest, matched ignoring case;
        /// values are URL-decoded, so a value holding '+', '/' or '=' must be percent-encoded.
        /// A null link or a link without a query gives nulls.
        /// </summary>
        public static (string panelId, string panelistId, string email, string languageId, string countryId, string resetPasswordToken) GetQueryStringData(string link)
        {
            var queryStart = link?.IndexOf('?') ?? -1;
            if (queryStart < 0)
            {
                return (null, null, null, null, null, null);
            }

            var query = HttpUtility.ParseQueryString(link.Substring(queryStart + 1));
            return (query["PanelID"], query["PanelistID"], query["EmailID"], query["LanguageID"], query["CountryID"], query["ResetPwdToken"]);
        }

        /// <summary>
        /// Settings key of a cached page content: the prefix followed by the page's enum name,
        /// e.g. "...PREFS_CONTENT_DETAIL_PREFIX_FAQs".
        /// </summary>
        public static string PrefsContentDetail(PageNameType page)
        {
            return Constants.PrefsContentDetailPrefix + page.ToString();
        }

        /// <summary>
        /// Splits a stored phone number into its national part, the last PhoneNumberValidLength
        /// digits, and the country calling code that any digits before them make ("+" and digits),
        /// e.g. "+44 7911123456" gives ("7911123456", "+44") and "5551234567" gives
        /// ("5551234567", null). Characters other than digits are ignored.
        /// </summary>
        public static (string subscriberId, string countryCode) ParsePhoneNumber(string phoneNumber)
        {
            var digits = new string((phoneNumber ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 0)
            {
                return (null, null);
            }

            if (digits.Length <= Constants.PhoneNumberValidLength)
            {
                return (digits, null);
            }

            var split = digits.Length - Constants.PhoneNumberValidLength;
            return (digits.Substring(split), "+" + digits.Substring(0, split));
        }

        /// <summary>
        /// A null string gives the default of T.
        /// </summary>
        public static T DeserializeJsonFromString<T>(string json)
        {
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        public static string SerializeJsonToString<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// One '@', no white space, and a dot in the domain part.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            return !string.IsNullOrEmpty(email) && emailRegex.IsMatch(email);
        }

        /// <summary>
        /// Time since the app started, measured on the clock since boot (so a change of the wall
        /// clock does not alter it): TimeSinceBoot now minus the value LogEventHelper stored under
        /// PrefsKeyAppStartSinceBootTime when the app started. Zero when none is stored or the
        /// device has rebooted since.
        /// </summary>
        public static TimeSpan GetAppRunningTime(IDataProvider dataProvider)
        {
            long startSinceBoot;
            if (long.TryParse(dataProvider.PersistentSettings.GetProperty(Constants.PrefsKeyAppStartSinceBootTime), NumberStyles.Integer, CultureInfo.InvariantCulture, out startSinceBoot))
            {
                var nowSinceBoot = dataProvider.DeviceData.TimeSinceBoot;
                if (nowSinceBoot >= startSinceBoot)
                {
                    return TimeSpan.FromMilliseconds(nowSinceBoot - startSinceBoot);
                }
            }

            return TimeSpan.Zero;
        }
    }
}
