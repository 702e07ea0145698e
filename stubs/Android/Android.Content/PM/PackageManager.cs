// Stand-in of Mono.Android's PackageManager and PackageInfo (the app's package, from its
// AndroidManifest.xml), and the manifest enums ScreenOrientation and LaunchMode.
using System;
using Android.StandIn;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public class PackageManager : Java.Lang.Object
    {
        readonly Host host;

        internal PackageManager(Host host) { this.host = host; }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
            => packageName == host.PackageName
                ? new PackageInfo { PackageName = host.PackageName, VersionName = host.VersionName, VersionCode = host.VersionCode, FirstInstallTime = host.FirstInstallTime }
                : throw new NameNotFoundException(packageName);

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        // Milliseconds since 1970: when the app first ran with the device's data folder.
        public long FirstInstallTime { get; set; }
    }
}
