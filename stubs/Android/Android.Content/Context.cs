// Stand-in of Mono.Android's Context, ContextWrapper and ContentResolver. Every call goes to the
// stand-in host that runs the app (Android.StandIn.Host): resources, system services, activities,
// services, broadcasts, settings and files in the device's data folder.
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string TelephonyService = "phone";
        public const string WifiService = "wifi";

        internal Host host;

        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // The host this context belongs to; a context made by the app itself belongs to the
        // current one.
        internal Host StandInHost => host ?? Host.Current;

        public virtual Context ApplicationContext => StandInHost?.Application;

        public virtual Resources Resources => StandInHost.Resources;

        public virtual string PackageName => StandInHost?.PackageName;

        public virtual PackageManager PackageManager => StandInHost.PackageManager;

        public virtual ContentResolver ContentResolver => StandInHost.ContentResolver;

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public string GetText(int resId) => Resources.GetText(resId);

        public Java.Lang.ICharSequence GetTextFormatted(int resId) => Resources.GetTextFormatted(resId);

        public Color GetColor(int id) => Resources.GetColor(id);

        public Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public virtual Java.Lang.Object GetSystemService(string name) => StandInHost.GetSystemService(this, name);

        // With a null receiver, returns the sticky intent that the filter matches.
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => StandInHost.RegisterReceiver(this, receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => StandInHost.UnregisterReceiver(receiver);

        public virtual void SendBroadcast(Intent intent) => StandInHost.SendBroadcast(intent);

        public virtual void StartActivity(Intent intent) => StandInHost.StartActivity(this, intent);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ComponentName StartService(Intent service) => StandInHost.StartService(service);

        public virtual bool StopService(Intent service) => StandInHost.StopService(service);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => StandInHost.GetSharedPreferences(name);

        public virtual Java.IO.File FilesDir => new Java.IO.File(StandInHost.DataPath("files"));

        public virtual Java.IO.File GetExternalFilesDir(string type)
            => new Java.IO.File(StandInHost.DataPath(new[] { "sdcard", "Android", "data", PackageName, "files", type }.Where(p => p != null).ToArray()));

        // The stand-in device has no removable storage: only the primary one.
        public virtual Java.IO.File[] GetExternalFilesDirs(string type) => new[] { GetExternalFilesDir(type) };
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Has no members in this stub, unlike Android's ContentResolver, which queries and changes
    /// data through content providers.
    /// </summary>
    public sealed class ContentResolver : Java.Lang.Object
    {
        internal ContentResolver() { }
    }
}
