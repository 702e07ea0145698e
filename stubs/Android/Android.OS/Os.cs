// Stand-in of Mono.Android's Android.OS facts and services: Build (one fixed stand-in device, a
// Google Pixel 3 on Android 9), SystemClock and StatFs (this machine), Process (KillProcess ends
// the app's run), Environment (external storage inside the device's data folder), PowerManager,
// BatteryStatus, IBinder and Binder.
using System;
using System.IO;
using System.Linq;
using Android.StandIn;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        JellyBeanMr1 = 17,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
    }

    public static class Build
    {
        public static string Model => "Pixel 3";
        public static string Manufacturer => "Google";
        public static string Display => "PQ3A.190801.002";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
            public static string Release => "9";
            public static string Incremental => "5670241";
        }
    }

    public static class SystemClock
    {
        // Milliseconds since this machine started.
        public static long ElapsedRealtime() => System.Environment.TickCount64;
    }

    public static class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        // Killing the app's own process ends the stand-in's run of the app.
        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
                Host.Current?.End("the app killed its process");
        }
    }

    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Host.Current.DataPath("sdcard"));
    }

    // The file system of this machine that holds the path.
    public class StatFs : Java.Lang.Object
    {
        readonly DriveInfo drive;

        public StatFs(string path)
        {
            var full = Path.GetFullPath(path);
            if (!Directory.Exists(full) && !File.Exists(full))
                throw new Java.Lang.IllegalArgumentException("Invalid path: " + path);
            drive = DriveInfo.GetDrives()
                .Where(d => d.IsReady && full.StartsWith(d.RootDirectory.FullName, StringComparison.Ordinal))
                .OrderByDescending(d => d.RootDirectory.FullName.Length)
                .First();
        }

        /// <summary>
        /// This stub fixes the block size at 4096 bytes, while Android reports the file system's
        /// own block size.
        /// </summary>
        public long BlockSizeLong => 4096;
        public long BlockCountLong => drive.TotalSize / BlockSizeLong;
        public long FreeBlocksLong => drive.TotalFreeSpace / BlockSizeLong;
        public int BlockSize => (int)BlockSizeLong;
        /// <summary>
        /// Here the count is capped at int.MaxValue, while Android casts the long count to int,
        /// which can wrap.
        /// </summary>
        public int BlockCount => (int)Math.Min(int.MaxValue, BlockCountLong);
        public int FreeBlocks => (int)Math.Min(int.MaxValue, FreeBlocksLong);
    }

    public enum BatteryStatus
    {
        Unknown = 1,
        Charging = 2,
        Discharging = 3,
        NotCharging = 4,
        Full = 5,
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
    }

    public class PowerManager : Java.Lang.Object
    {
        internal PowerManager() { }

        /// <summary>
        /// This stub does not check the level or the tag, while Android throws
        /// IllegalArgumentException for a null tag or an unknown level.
        /// </summary>
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock(tag);

        // Reference counted, as on Android.
        public sealed class WakeLock : Java.Lang.Object
        {
            int count;

            internal WakeLock(string tag) { Tag = tag; }

            internal string Tag { get; }

            public bool IsHeld { get { lock (this) return count > 0; } }

            public void Acquire()
            {
                lock (this)
                    count++;
            }

            public void Release()
            {
                lock (this) {
                    if (count == 0)
                        throw new Java.Lang.RuntimeException("WakeLock under-locked " + Tag);
                    count--;
                }
            }
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject { }

    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }
    }
}
