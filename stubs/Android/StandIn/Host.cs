// The stand-in host: what runs the app in place of Android. Not a Xamarin type; the device
// (stubs/Device) drives it. One host is one run of the app: its main thread (a Looper with its
// SynchronizationContext), the Application, the task of activities and their dialogs,
// notifications, services, broadcast receivers, shared preferences and the device's data folder.
// Host.Start of a second run stops the first one and resets the stand-in's static state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Java.Interop;

namespace Android.StandIn
{
    // An input that the device cannot carry out (no such view, nothing shown ...).
    public class DeviceInputException : System.Exception
    {
        public DeviceInputException(string message) : base(message) { }
    }

    public sealed partial class Host
    {
        readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
        readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();
        int poolBaseline;
        Type[] appTypes;

        Host(Assembly app, string dataDirectory)
        {
            App = app;
            AppDirectory = Path.GetDirectoryName(app.Location);
            DataDirectory = Path.GetFullPath(dataDirectory);
            appTypes = LoadableTypes(app).ToArray();
            foreach (var type in LoadableTypes(typeof(Host).Assembly).Concat(appTypes))
                types[type.FullName.Replace('+', '$')] = type;
            var manifest = new[] { "Properties/AndroidManifest.xml", "AndroidManifest.xml" }.Select(f => Path.Combine(AppDirectory, f)).FirstOrDefault(File.Exists);
            var root = manifest == null ? null : XDocument.Load(manifest).Root;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            PackageName = (string)root?.Attribute("package") ?? app.GetName().Name.ToLowerInvariant();
            VersionName = (string)root?.Attribute(android + "versionName");
            VersionCode = int.TryParse((string)root?.Attribute(android + "versionCode"), out var code) ? code : 0;
        }

        public static Host Current { get; private set; }

        public Assembly App { get; }

        // The app assembly's folder: Resources/ and Properties/AndroidManifest.xml are there.
        public string AppDirectory { get; }

        public string DataDirectory { get; }

        // Why the run ended (the app killed its process, crashed, or was stopped); null while it runs.
        public string EndReason { get; private set; }

        internal Looper Main { get; private set; }
        internal ResourceTable Table { get; private set; }
        internal Resources Resources { get; private set; }
        internal Application Application { get; private set; }
        internal string PackageName { get; }
        internal string VersionName { get; }
        internal int VersionCode { get; }
        internal PackageManager PackageManager => Singleton("package", () => new PackageManager(this));
        internal ContentResolver ContentResolver => Singleton("content", () => new ContentResolver());
        internal string PushToken { get; private set; }

        // When the app first ran with this data folder (ms since 1970).
        internal long FirstInstallTime => long.Parse(File.ReadAllText(Path.Combine(DataDirectory, "install_time")));

        internal HashSet<string> Topics { get; } = new HashSet<string>();
        internal List<(string Name, Bundle Parameters)> AnalyticsEvents { get; } = new List<(string, Bundle)>();

        // Starts a run of the app: its data folder (emptied first with reset), its main thread, its
        // [Application] class (OnCreate) and its MainLauncher activity.
        public static Host Start(Assembly app, string dataDirectory, bool reset)
        {
            Current?.Stop();
            var host = new Host(app, dataDirectory);
            if (reset && Directory.Exists(host.DataDirectory))
                Directory.Delete(host.DataDirectory, true);
            Directory.CreateDirectory(host.DataDirectory);
            var installed = Path.Combine(host.DataDirectory, "install_time");
            if (!File.Exists(installed))
                File.WriteAllText(installed, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString());
            Application.Context = null;
            AndroidEnvironment.Reset();
            LocalBroadcastManager.Reset();
            host.poolBaseline = Enumerable.Range(0, 5).Select(_ => { Thread.Sleep(5); return PoolBusy(); }).Min();
            Current = host;
            host.Main = Looper.MainLooper = new Looper("main", host.Uncaught);
            host.Invoke(host.Boot);
            return host;
        }

        void Boot()
        {
            Table = ResourceTable.Load(App, AppDirectory);
            Resources = new Resources(Table);
            var appType = AppTypes.FirstOrDefault(t => t.IsSubclassOf(typeof(Application)) && t.IsDefined(typeof(ApplicationAttribute))) ?? typeof(Application);
            var handle = Jvm.NewObject(JNIEnv.GetJniName(appType)).Handle;
            var ctor = appType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            Application = (Application)(ctor != null ? Create(ctor, handle, JniHandleOwnership.DoNotTransfer) : Activator.CreateInstance(appType, true));
            Application.host = this;
            Application.Context = Application;
            Application.OnCreate();
            StartActivity(Application, LauncherIntent());
        }

        Intent LauncherIntent()
        {
            var launcher = Launcher ?? throw new InvalidOperationException("The app has no [Activity(MainLauncher = true)]");
            return new Intent(Intent.ActionMain) { Component = new ComponentName(PackageName, launcher.FullName) { Type = launcher } };
        }

        internal Type Launcher => AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        // Ends the run: the main thread stops; the host no longer takes input.
        public void Stop()
        {
            End("stopped");
            if (Thread.CurrentThread != Main?.Thread)
                Main?.Thread.Join(5000);
            if (Current == this) {
                Current = null;
                Looper.MainLooper = null;
                Application.Context = null;
            }
        }

        internal void End(string reason)
        {
            EndReason ??= reason;
            Main?.Quit();
        }

        // An exception that nothing on the main thread caught: as on Android, the app's
        // UnhandledExceptionRaiser handlers see it; unhandled, it ends the run.
        void Uncaught(System.Exception e)
        {
            if (e is TargetInvocationException { InnerException: not null } t)
                e = t.InnerException;
            Console.Error.WriteLine("[stand-in] uncaught exception on the main thread: " + e);
            bool handled = false;
            try {
                handled = AndroidEnvironment.Raise(e);
            } catch (System.Exception inner) {
                e = inner;
            }
            if (!handled)
                End("the app crashed: " + e.GetType().FullName + ": " + e.Message);
        }

        internal void Post(Action action, long delayMillis = 0) => Main?.Post(action, delayMillis);

        internal bool OnMainThread => Looper.MyLooper() == Main;

        // Runs the action on the main thread and waits for it. A DeviceInputException reaches the
        // caller; any other exception is the app's, uncaught on the main thread.
        public void Invoke(Action action)
        {
            if (OnMainThread) {
                action();
                return;
            }
            if (EndReason != null)
                throw new DeviceInputException("the app is not running: " + EndReason);
            System.Exception error = null;
            using var done = new ManualResetEventSlim();
            Main.Post(() => {
                try {
                    action();
                } catch (DeviceInputException e) {
                    error = e;
                } finally {
                    done.Set();
                }
            });
            while (!done.Wait(50))
                if (Main.HasQuit)
                    throw new DeviceInputException("the app is not running: " + EndReason);
            if (error != null)
                ExceptionDispatchInfo.Throw(error);
        }

        // Idle: the main queue has had nothing to run for the quiet time, nothing is due within
        // it, and no thread-pool thread works beyond those busy when the run started (the app's web
        // requests run there). False when the cap passed first.
        public bool WaitIdle(int quietMillis = 400, int capMillis = 30000)
        {
            var deadline = System.Environment.TickCount64 + capMillis;
            while (EndReason == null) {
                if (Main.IsIdle(quietMillis) && PoolBusy() <= poolBaseline)
                    return true;
                if (System.Environment.TickCount64 > deadline)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        static int PoolBusy()
        {
            ThreadPool.GetMaxThreads(out int max, out _);
            ThreadPool.GetAvailableThreads(out int available, out _);
            return max - available - (Thread.CurrentThread.IsThreadPoolThread ? 1 : 0);
        }

        // A folder in the device's data folder, made if missing.
        internal string DataPath(params string[] parts)
        {
            var path = Path.Combine(new[] { DataDirectory }.Concat(parts).ToArray());
            Directory.CreateDirectory(path);
            return path;
        }

        internal ISharedPreferences GetSharedPreferences(string name)
        {
            lock (preferences) {
                if (!preferences.TryGetValue(name, out var p))
                    preferences[name] = p = new SharedPreferences(Path.Combine(DataPath("shared_prefs"), name + ".json"));
                return p;
            }
        }

        T Singleton<T>(string name, Func<T> make) where T : Java.Lang.Object
        {
            lock (services) {
                if (!services.TryGetValue(name, out var s))
                    services[name] = s = make();
                return (T)s;
            }
        }

        internal Java.Lang.Object GetSystemService(Context context, string name) => name switch {
            Context.ActivityService => Singleton(name, () => new ActivityManager()),
            Context.ConnectivityService => Singleton(name, () => new Android.Net.ConnectivityManager()),
            Context.InputMethodService => Singleton(name, () => new Android.Views.InputMethods.InputMethodManager()),
            Context.LayoutInflaterService => Android.Views.LayoutInflater.From(context),
            Context.NotificationService => Singleton(name, () => new NotificationManager(this)),
            Context.PowerService => Singleton(name, () => new PowerManager()),
            Context.TelephonyService => Singleton(name, () => new Android.Telephony.TelephonyManager()),
            Context.WifiService => Singleton(name, () => new Android.Net.Wifi.WifiManager()),
            _ => null,
        };

        // A class of the app (or of the stand-in) by its full name, in any case ('$' or '+' for a
        // nested class).
        internal Type FindType(string name) => name != null && types.TryGetValue(name.Replace('+', '$'), out var t) ? t : null;

        // A layout element's class: a widget's simple name, or a full (Java or C#) name.
        internal Type FindViewType(string name)
            => name.Contains('.') ? FindType(name)
                : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(p => FindType(p + name)).FirstOrDefault(t => t != null);

        // The app's classes.
        internal IEnumerable<Type> AppTypes => appTypes;

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try {
                return assembly.GetTypes();
            } catch (ReflectionTypeLoadException e) {
                return e.Types.Where(t => t != null);
            }
        }

        static object Create(ConstructorInfo ctor, params object[] args)
        {
            try {
                return ctor.Invoke(args);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }
    }
}
