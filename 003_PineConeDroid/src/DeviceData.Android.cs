/*
 * Reports device facts to the shared helper interface: battery status, charge and temperature from
 * the sticky battery broadcast, storage and memory figures, OS and build strings, time settings,
 * install time and locale codes. Getters that need a context resolve it through a weak reference
 * on each call and return a fallback (zero, null or Unknown) once it has been collected. The
 * object is also a broadcast receiver. Subscribing to either of its two events registers it with
 * the context, and OnReceive raises those events, filtering battery-level changes against the last
 * reported level held in a field.
 */
using System;
using System.Linq;
using System.Text;

using Android.OS;
using System.Runtime.Versioning;
using Android.Content;
using Java.Lang;
using Android.Provider;
using Android.App;
using Xamarin.Essentials;
using Newtonsoft.Json;

namespace PineCone.Droid
{
    /// <summary>
    /// The type is both the data provider and the receiver for its own events, so the instance
    /// passed to RegisterReceiver and UnregisterReceiver is always this object.
    /// </summary>
    public class DeviceData : BroadcastReceiver, PineCone.Helper.IDeviceData
    {
        Context Context;
        /// <summary>
        /// Context-dependent getters read this on each call and skip their platform query when it
        /// yields null.
        /// </summary>
        readonly PineCone.Helper.PineconeWeakReference<Context> wContext;
        /// <summary>
        /// Last battery percentage that raised BatteryStateChanged, set in the constructor and
        /// updated only in OnReceive. It suppresses events for sub-one-percent changes.
        /// </summary>
        float oldBatteryLevel;

        //-----------------------------------------------
        //	BatteryState
        //-----------------------------------------------
        public PineCone.Helper.BatteryState BatteryState
        {
            get
            {
                PineCone.Helper.BatteryState state = PineCone.Helper.BatteryState.Unknown;

                var context = wContext.Target;
                if (context != null)
                {
                    IntentFilter filter = new IntentFilter(Intent.ActionBatteryChanged);

                    // Passing a null receiver registers nothing; it only returns the current
                    // sticky battery-changed intent, so nothing needs unregistering afterwards.
                    var intent = context.RegisterReceiver(null, filter);
                    // Discharging and NotCharging both map to Unplugged: a device off the charger
                    // runs on its battery.
                    var status = (BatteryStatus)intent.GetIntExtra("status", (int)BatteryStatus.Unknown);
                    switch (status)
                    {
                        case BatteryStatus.Charging:
                            state = PineCone.Helper.BatteryState.Charging;
                            break;
                        case BatteryStatus.Full:
                            state = PineCone.Helper.BatteryState.Full;
                            break;
                        case BatteryStatus.Discharging:
                        case BatteryStatus.NotCharging:
                            state = PineCone.Helper.BatteryState.Unplugged;
                            break;
                        case BatteryStatus.Unknown:
                        default:
                            state = PineCone.Helper.BatteryState.Unknown;
                            break;
                    }
                }

                PineCone.Helper.Utilities.ConsoleLog("Battery state: {0}", state);
                return state;
            }
        }

        //-----------------------------------------------
        //	BatteryLevel
        //-----------------------------------------------
        public float BatteryLevel
        {
            get
            {
                float f = 0;
                var context = wContext.Target;
                if (context != null)
                {
                    IntentFilter filter = new IntentFilter(Intent.ActionBatteryChanged);

                    var intent = context.RegisterReceiver(null, filter);

                    // Both extras are read from the same sticky snapshot, so level and scale
                    // belong to one reading.
                    int level = intent.GetIntExtra("level", 0);
                    int scale = intent.GetIntExtra("scale", 0);

                    // The result is a percentage, not a fraction: level 45 on scale 100 gives
                    // 45.0, and level 120 on scale 200 gives 60.0.
                    f = (float)level / (float)scale * 100;
                }

                PineCone.Helper.Utilities.ConsoleLog("Battery level: {0}", f);
                return f;
            }
        }

        //-----------------------------------------------
        //	BatteryTemperature
        //-----------------------------------------------
        public float BatteryTemperature
        {
            get
            {
                float f = 0;
                var context = wContext.Target;
                if (context != null)
                {
                    IntentFilter filter = new IntentFilter(Intent.ActionBatteryChanged);

                    var intent = context.RegisterReceiver(null, filter);

                    // The battery broadcast reports temperature in tenths of a degree, so 312
                    // becomes 31.2.
                    int temperature = intent.GetIntExtra("temperature", 0);

                    f = temperature / 10f; // Celcius
                }

                PineCone.Helper.Utilities.ConsoleLog("Battery temperature: {0}", f);
                return f;
            }
        }

        //-----------------------------------------------
        //	FreeDiskSpace
        //-----------------------------------------------
        public long FreeDiskSpace
        {
            get
            {
                // Measures the primary external storage root through the same StatFs helper, so an
                // unreadable path yields 0.
                return GetFreeDiskSpace(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath);
            }
        }

        //-----------------------------------------------
        //	OSVersion
        //-----------------------------------------------
        public string OSVersion
        {
            get
            {
                return Android.OS.Build.VERSION.Release;
            }
        }

        //-----------------------------------------------
        //	DevicePlatform
        //-----------------------------------------------
        public string DevicePlatform
        {
            get
            {
                return DeviceInfo.Platform.ToString();
            }
        }

        //-----------------------------------------------
        //	BuildNumber
        //-----------------------------------------------
        public string BuildNumber
        {
            get
            {
                return Android.OS.Build.Display;
            }
        }

        //-----------------------------------------------
        //	Model
        //-----------------------------------------------
        public string Model
        {
            get
            {
                return Android.OS.Build.Model;
            }
        }

        //-----------------------------------------------
        //	Manufacturer
        //-----------------------------------------------
        public string Manufacturer
        {
            get
            {
                return Android.OS.Build.Manufacturer;
            }
        }

        //-----------------------------------------------
        //	BuildInformation
        //-----------------------------------------------
        public string BuildVersionIncremental
        {
            get
            {
                return Android.OS.Build.VERSION.Incremental;
            }
        }

        //-----------------------------------------------
        //	TimeMode
        //-----------------------------------------------
        [Java.Lang.SuppressWarnings]
        public PineCone.Helper.SystemTimeMode TimeMode
        {
            get
            {
                var context = wContext.Target;
                if (context != null)
                {
                    // Before API 17 these flags lived in the System settings table. From API 17 on
                    // they are read from Global, and the check picks the table that holds them on
                    // the running OS.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.JellyBeanMr1)
                    {
                        // Any nonzero stored value counts as automatic; only 0 maps to Manual.
                        return (Settings.Global.GetInt(context.ContentResolver, Settings.Global.AutoTime) != 0) ? PineCone.Helper.SystemTimeMode.Auto : PineCone.Helper.SystemTimeMode.Manual;
                    }
                    else
                    {
                        return (Settings.System.GetInt(context.ContentResolver, Settings.System.AutoTime) != 0) ? PineCone.Helper.SystemTimeMode.Auto : PineCone.Helper.SystemTimeMode.Manual;
                    }
                }
                else
                {
                    return PineCone.Helper.SystemTimeMode.Unknown;
                }
            }
        }

        //-----------------------------------------------
        //	TimeZoneMode
        //-----------------------------------------------
        [Java.Lang.SuppressWarnings]
        public PineCone.Helper.SystemTimeZoneMode TimeZoneMode
        {
            get
            {
                var context = wContext.Target;
                if (context != null)
                {
                    // Same API 17 split as TimeMode, applied to the automatic time-zone flag.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.JellyBeanMr1)
                    {
                        return (Settings.Global.GetInt(context.ContentResolver, Settings.Global.AutoTimeZone) != 0) ? PineCone.Helper.SystemTimeZoneMode.Auto : PineCone.Helper.SystemTimeZoneMode.Manual;
                    }
                    else
                    {
                        return (Settings.System.GetInt(context.ContentResolver, Settings.System.AutoTimeZone) != 0) ? PineCone.Helper.SystemTimeZoneMode.Auto : PineCone.Helper.SystemTimeZoneMode.Manual;
                    }
                }
                else
                {
                    return PineCone.Helper.SystemTimeZoneMode.Unknown;
                }
            }
        }

        //-----------------------------------------------
        //	Heap Information
        //-----------------------------------------------
        public PineCone.Helper.HeapInfo RAMInfo
        {
            get
            {
                // The system-wide figures stay 0 when the context is gone, but the VM heap figures
                // below are always filled because they need no context.
                long totalSystemHeap = 0;
                long freeSystemHeap = 0;

                var context = wContext.Target;
                if (context != null)
                {
                    // MemoryInfo is filled in place by GetMemoryInfo. TotalMem and AvailMem are
                    // device-wide bytes, unlike the per-process runtime figures used for the VM
                    // heap.
                    ActivityManager activityManager = context.GetSystemService(Context.ActivityService) as ActivityManager;
                    ActivityManager.MemoryInfo mi = new ActivityManager.MemoryInfo();
                    activityManager.GetMemoryInfo(mi);

                    totalSystemHeap = mi.TotalMem;
                    freeSystemHeap = mi.AvailMem;
                }

                // TotalVMHeap and FreeVMHeap are the current Java heap of this process, not its
                // maximum, so they can grow between calls.
                PineCone.Helper.HeapInfo hi = new PineCone.Helper.HeapInfo
                {
                    TotalVMHeap = Java.Lang.Runtime.GetRuntime().TotalMemory(),
                    FreeVMHeap = Java.Lang.Runtime.GetRuntime().FreeMemory(),
                    TotalSystemHeap = totalSystemHeap,
                    FreeSystemHeap = freeSystemHeap
                };

                return hi;
            }
        }

        //-----------------------------------------------
        //	Storage Information
        //-----------------------------------------------
        public PineCone.Helper.StorageInfo DiskInfo
        {
            get
            {
                // Private-folder space is measured even without a context; the shared and
                // removable fields are filled only when the context is still alive.
                string privateFolder = PreferencesMgrImpl.GetPrivateFolder();
                PineCone.Helper.StorageInfo si = new PineCone.Helper.StorageInfo
                {
                    FreePrivateSpace = GetFreeDiskSpace(privateFolder),
                    TotalPrivateSpace = GetTotalDiskSpace(privateFolder),
                };

                var context = wContext.Target;
                if (context != null)
                {
                    string sharedFolder = PreferencesMgrImpl.GetSharedFolder(context);

                    si.FreeSharedNonRemovableSpace = GetFreeDiskSpace(sharedFolder);
                    si.TotalSharedNonRemovableSpace = GetTotalDiskSpace(sharedFolder);

                    // A storage is treated as removable when its path is not part of the shared
                    // folder path. With shared folder "/storage/emulated/0/App", an entry at
                    // "/storage/emulated/0" is dropped and one at "/storage/ABCD-1234" is kept.
                    si.SharedRemovableMedia = AndroidUtilities.GetExternalStorages()
                        .Where(s => !sharedFolder.Contains(s.Value))
                        .Select(s => new PineCone.Helper.StorageInfo.RemovableStorageInfo
                        {
                            Name = s.Key,
                            FreeSpace = GetFreeDiskSpace(s.Value),
                            TotalSpace = GetTotalDiskSpace(s.Value)
                        })
                        .ToArray();
                }

                return si;
            }
        }

        //-----------------------------------------------
        //	Language Information
        //-----------------------------------------------
        public PineCone.Helper.LocaleInfo LanguageInfo
        {
            get
            {
                // Both codes run the region database query: languageCode calls countryCode again,
                // so one call to this getter queries the database twice.
                PineCone.Helper.LocaleInfo info = new PineCone.Helper.LocaleInfo
                {
                    CountryCode = countryCode(),
                    Language = languageCode()
                };

                return info;
            }
        }

        //-----------------------------------------------
        //	GetFreeDiskSpace
        //-----------------------------------------------
        [Java.Lang.SuppressWarnings]
        public long GetFreeDiskSpace(string absolutePath)
        {
            long retVal;

            try
            {
                StatFs fs = new StatFs(absolutePath);
                // Below API 18 only the int-based getters exist, so they are widened to long
                // before multiplying. From 18 on, the long getters avoid overflow on large
                // volumes. For example, 1,000 free blocks of 4,096 bytes gives 4,096,000.
                retVal = ((long)Android.OS.Build.VERSION.SdkInt < 18) ?
                    // Deprecated in 18 - Replaced with GetFreeSpace
                    (long)fs.FreeBlocks * (long)fs.BlockSize :
                    fs.FreeBlocksLong * fs.BlockSizeLong;
            }
            catch
            {
                // Any failure, such as a path that does not exist, reports 0 free bytes instead of
                // throwing.
                retVal = 0;
            }

            return retVal;
        }

        //-----------------------------------------------
        //	GetTotalDiskSpace
        //-----------------------------------------------
        [Java.Lang.SuppressWarnings]
        public long GetTotalDiskSpace(string absolutePath)
        {
            long retVal;

            try
            {
                StatFs fs = new StatFs(absolutePath);
                // Same API 18 split as GetFreeDiskSpace, but it counts every block rather than
                // only the free ones.
                retVal = ((long)Android.OS.Build.VERSION.SdkInt < 18) ?
                    // Deprecated in 18 - Replaced with GetTotalSpace
                    (long)fs.BlockCount * (long)fs.BlockSize :
                    fs.BlockCountLong * fs.BlockSizeLong;
            }
            catch
            {
                // Failure reports 0 total bytes, as the free-space helper does.
                retVal = 0;
            }

            return retVal;
        }

        //-----------------------------------------------
        //	TimeSinceBoot
        //-----------------------------------------------
        public long TimeSinceBoot
        {
            get
            {
                // Milliseconds since boot, including time spent in deep sleep.
                return SystemClock.ElapsedRealtime();
            }
        }

        //-----------
        //  DeviceId
        //-----------
        public string DeviceId
        {
            get
            {
                string deviceId = null;

                var context = wContext.Target;
                if (context != null)
                {
                    // Reads the secure Android ID setting; the getter returns null when the
                    // context is gone.
                    deviceId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
                }

                return deviceId;
            }
        }

        //---------------
        //  DeviceType
        //---------------
        public string DeviceType
        {
            get
            {
                const string MOBILE = "MOBILE";
                const string TABLET = "TABLET";

                string type = null;

                var context = wContext.Target;
                if (context != null)
                {
                    // Returns one of two fixed strings, or null when the context has been
                    // collected.
                    type = AndroidUtilities.IsTablet(context) ? TABLET : MOBILE;
                }

                return type;
            }
        }

        //-----------
        //  DeviceName
        //-----------
        public string DeviceName
        {
            get
            {
                string deviceName = null;
                var manufacturer = Manufacturer;
                var model = Model;
                // The StartsWith check is case-sensitive, which avoids repeating the maker.
                // Manufacturer "zeta" with model "zeta Z1" gives "Zeta Z1". With model "Z1" it
                // gives "Zeta Z1" by joining the two. With model "Zeta Z1" the check fails and
                // gives "Zeta Zeta Z1".
                if (model.StartsWith(manufacturer))
                {
                    deviceName = Capitalize(model);
                }
                else
                {
                    deviceName = Capitalize(manufacturer) + " " + model;
                }

                return deviceName;
            }
        }

        //-----------------------------------------------
        //	FirstInstallDateTime
        //-----------------------------------------------
        public string FirstInstallDateTime
        {
            get
            {
                string firstInstallDateTime = null;

                var context = wContext.Target;
                if (context != null)
                {
                    // The package manager gives milliseconds since the Unix epoch.
                    long firstInstallTime = context.PackageManager.GetPackageInfo(context.PackageName, 0).FirstInstallTime;
                    // The epoch-based milliseconds are added to the UTC epoch field and converted
                    // to the device's local time. The date is then formatted with the invariant
                    // culture so the text does not change with the user's locale.
                    firstInstallDateTime = UnixTime.AddMilliseconds(firstInstallTime).ToLocalTime()
                        .ToString(PineCone.Helper.Constants.DateFormatFirstInstallDateTime, System.Globalization.CultureInfo.InvariantCulture);
                }

                return firstInstallDateTime;
            }
        }

        private static string Capitalize(string s)
        {
            // Null and empty input both return an empty string rather than null.
            if (s == null || s.Length == 0)
            {
                return string.Empty;
            }

            char first = s[0];
            if (char.IsUpper(first))
            {
                return s;
            }
            else
            {
                // Only the first character is uppercased; the rest is kept as given, so "xY"
                // becomes "XY".
                return char.ToUpper(first) + s.Substring(1);
            }
        }

        //-----------------------------------------------
        //	IsLowFreeDiskSpace
        //-----------------------------------------------
        public bool IsLowFreeDiskSpace(string path, long threshold)
        {
            // The comparison is inclusive, and a path that cannot be read gives 0 free bytes, so
            // an unreadable path counts as low for any threshold of 0 or more.
            return (GetFreeDiskSpace(path) <= threshold);
        }

        //-----------------------------------------------
        //	OnBatteryStateChanged
        //-----------------------------------------------
        EventHandler batteryStateChanged = null;
        public event EventHandler BatteryStateChanged
        {
            add
            {
                // The receiver is registered only for the first battery handler. If the context is
                // gone at that moment, the handler is still stored but no broadcasts will arrive
                // for it.
                if (batteryStateChanged == null)
                {
                    var context = wContext.Target;
                    if (context != null)
                    {
                        // Power connect and disconnect raise the event at once, while
                        // battery-changed broadcasts pass through the one-percent filter in
                        // OnReceive.
                        IntentFilter iFilter = new IntentFilter();
                        iFilter.AddAction(Intent.ActionPowerConnected);
                        iFilter.AddAction(Intent.ActionPowerDisconnected);
                        iFilter.AddAction(Intent.ActionBatteryChanged);
                        context.RegisterReceiver(this, iFilter);
                    }
                }
                batteryStateChanged += value;
            }
            remove
            {
                batteryStateChanged -= value;
                // unregisterreceiver
                if (batteryStateChanged == null && languageStateChanged == null)
                {
                    var context = wContext.Target;
                    if (context != null)
                    {
                        // The same receiver instance serves both events, so it is unregistered only
                        // once neither event has handlers. Unregistering a receiver that is not
                        // registered throws.
                        context.UnregisterReceiver(this);
                    }
                }
            }
        }

        //-----------------------------------------------
        //	OnLanguageStateChanged
        //-----------------------------------------------
        EventHandler languageStateChanged = null;
        public event EventHandler LanguageStateChanged
        {
            add
            {
                // Registers the same receiver instance for locale changes only when this event had
                // no handlers, independently of the battery registration.
                if (languageStateChanged == null)
                {
                    var context = wContext.Target;
                    if (context != null)
                    {
                        context.RegisterReceiver(this, new IntentFilter(Intent.ActionLocaleChanged));
                    }
                }
                languageStateChanged += value;
            }
            remove
            {
                languageStateChanged -= value;
                // unregisterreceiver
                if (languageStateChanged == null && batteryStateChanged == null)
                {
                    var context = wContext.Target;
                    if (context != null)
                    {
                        // Shares the receiver with the battery event, so it is unregistered only
                        // once neither event has handlers.
                        context.UnregisterReceiver(this);
                    }    
                }
            }
        }

        // Fields
        readonly DateTime UnixTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Constructors
        public DeviceData(Context context)
        {
            // Both references are taken from the same context: the field keeps a strong one, while
            // the getters go through the weak wrapper.
            this.Context = context;
            this.wContext = new PineCone.Helper.PineconeWeakReference<Context>(context);
            // This must follow the weak-reference assignment, because BatteryLevel reads wContext;
            // the initial reading becomes the baseline for the one-percent filter.
            this.oldBatteryLevel = this.BatteryLevel;
        }

        //-----------------------------------------------
        //	OnReceieve
        //-----------------------------------------------
        public override void OnReceive(Context context, Intent intent)
        {
            // Plug and unplug events are forwarded unfiltered, because they change the charging
            // state even when the level is unchanged.
            if (Intent.ActionPowerConnected.Equals(intent.Action) || Intent.ActionPowerDisconnected.Equals(intent.Action))
            {
                batteryStateChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (Intent.ActionBatteryChanged.Equals(intent.Action))
            {
                // The level is re-read from the sticky broadcast rather than from the received
                // intent. With a stored 57.0, a reading of 57.5 raises nothing and a reading of
                // 56.0 raises the event and becomes the new baseline.
                if (System.Math.Abs(oldBatteryLevel - BatteryLevel) >= 1.0)
                {
                    oldBatteryLevel = BatteryLevel;
                    batteryStateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (Intent.ActionLocaleChanged.Equals(intent.Action))
            {
                languageStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        //-----------------------------------------------
        //	privae
        //-----------------------------------------------
        private string countryCode()
        {
            // A stored region code takes priority. The device locale's country is used only when
            // the query returns null or an empty string.
            string countryCode = PineConeApp.Database(false).ExecuteScalar<string>("SELECT RegionCode FROM Region WHERE RegionId='REG'");
            if (string.IsNullOrEmpty(countryCode))
            {
                countryCode = Java.Util.Locale.Default.Country;
            }

            return countryCode;
        }

        /// <summary>
        /// Maps the region to a language code. Two-letter codes come back for Canada, the UK,
        /// Germany, Italy and France, and the three-letter "eng" for the US and any unlisted
        /// region.
        /// </summary>
        public string languageCode()
        {
            string loc = countryCode();
            string langCode = "eng";  // default to English

            switch (loc)
            {
                case "US":
                    langCode = "eng";
                    break;

                // Canada is the only region where the device locale's language decides the result:
                // French gives "fr", and any other language gives "en".
                case "CA":
                    // Different code for French Canadian
                    string loc2 = Java.Util.Locale.Default.Language;
                    if (loc2 == "fr")
                        langCode = "fr";
                    else
                        langCode = "en";
                    break;

                case "GB":
                    // Europe uses a different language code
                    langCode = "en";
                    break;

                case "DE":
                    // Europe uses a different language code
                    langCode = "de";
                    break;

                case "IT":
                    // Europe uses a different language code
                    langCode = "it";
                    break;

                case "FR":
                    // Europe uses a different language code
                    langCode = "fr";
                    break;

                default:
                    // Language defaults
                    langCode = "eng";
                    break;
            }

            return langCode;
        }

        /// <summary>
        /// Follows the same region switch as languageCode but returns display names for the English
        /// cases. It returns the bare codes "fr", "de", "it" or "eng" for the others.
        /// </summary>
        public string languageName()
        {
            string loc = countryCode();
            string langCode = "eng";  // default to English

            switch (loc)
            {
                case "US":
                    langCode = "English (US)";
                    break;

                case "CA":
                    // Different code for French Canadian
                    string loc2 = Java.Util.Locale.Default.Language;
                    if (loc2 == "fr")
                        langCode = "fr";
                    else
                        langCode = "English (CA)";
                    break;

                case "GB":
                    // Europe uses a different language code
                    langCode = "English (UK)";
                    break;

                case "DE":
                    // Europe uses a different language code
                    langCode = "de";
                    break;

                case "IT":
                    // Europe uses a different language code
                    langCode = "it";
                    break;

                case "FR":
                    // Europe uses a different language code
                    langCode = "fr";
                    break;

                default:
                    // Language defaults
                    langCode = "eng";
                    break;
            }

            return langCode;
        }
    }
}
