// Stand-in of Mono.Android's Intent, ActivityFlags and ComponentName: an action, data, a target
// component (a class of the app, by its full name) and extras.
using System;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionLocaleChanged = "android.intent.action.LOCALE_CHANGED";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionPowerConnected = "android.intent.action.ACTION_POWER_CONNECTED";
        public const string ActionPowerDisconnected = "android.intent.action.ACTION_POWER_DISCONNECTED";
        public const string ActionTimeSet = "android.intent.action.TIME_SET";
        public const string ActionTimezoneChanged = "android.intent.action.TIMEZONE_CHANGED";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";

        Bundle extras;

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }

        /// <summary>
        /// The component's class name here is the .NET full name of the type, where Mono.Android
        /// uses the type's Java class name.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type.FullName) { Type = type }; }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; private set; }

        public Bundle Extras => extras == null ? null : new Bundle(extras);

        public static Intent MakeRestartActivityTask(ComponentName mainActivity)
            => new Intent(ActionMain) { Component = mainActivity }.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);

        internal Intent Copy()
        {
            var copy = new Intent(Action, Data) { Component = Component, Flags = Flags };
            if (extras != null)
                copy.extras = new Bundle(extras);
            return copy;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        Intent Put(string name, object value)
        {
            (extras ??= new Bundle()).Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, long value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtras(Bundle extras)
        {
            foreach (var key in extras.KeySet())
                Put(key, extras.Get(key));
            return this;
        }

        public string GetStringExtra(string name) => extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);

        /// <summary>
        /// This stub leaves out the flags and gives only the class name after cmp=, while Android
        /// also prints the flags as flg=0x... and prints cmp= as package/class.
        /// </summary>
        public override string ToString()
            => "Intent { " + string.Join(" ", new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data,
                Component == null ? null : "cmp=" + Component.ClassName, extras == null ? null : "(has extras)" }.Where(s => s != null)) + " }";
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// Here a null package or class name is kept, while Android throws a NullPointerException.
        /// </summary>
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public ComponentName(Context pkg, string cls) : this(pkg?.PackageName, cls) { }

        public string PackageName { get; }

        public string ClassName { get; }

        // The class, when the component was made from it.
        internal Type Type { get; set; }
    }
}

namespace Android.Content
{
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}
