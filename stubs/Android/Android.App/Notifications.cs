// Stand-in of Mono.Android's notifications: NotificationManager (the stand-in host keeps what is
// notified, for the device to list and tap), Notification, NotificationChannel, PendingIntent (a
// tap sends its intent), and ActivityManager (this machine's memory).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.StandIn;

namespace Android.App
{
    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        UpdateCurrent = 0x8000000,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Context context;
        readonly Intent intent;

        PendingIntent(Context context, Intent intent)
        {
            this.context = context;
            this.intent = intent;
        }

        /// <summary>
        /// The request code and flags are ignored, so a OneShot intent can be sent again. On
        /// Android they identify and update an existing pending intent, and OneShot allows one
        /// send.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
            => new PendingIntent(context, intent);

        // Starts the activity, from outside any task.
        public void Send() => context.StandInHost.StartActivity(context.StandInHost.Application, intent.Copy().AddFlags(ActivityFlags.NewTask));
    }

    public class Notification : Java.Lang.Object
    {
        internal Notification() { }

        internal string Title { get; set; }
        internal string Text { get; set; }
        internal PendingIntent ContentIntent { get; set; }
        internal bool AutoCancel { get; set; }
        internal string ChannelId { get; set; }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        internal string Name { get; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        readonly Host host;

        internal NotificationManager(Host host) { this.host = host; }

        /// <summary>
        /// Does nothing here. On Android the channel is registered with the system, which needs it
        /// before showing notifications posted to it.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }

        public void Notify(int id, Notification notification) => host.Notify(id, notification);

        public void Cancel(int id) => host.CancelNotification(id);
    }

    public class ActivityManager : Java.Lang.Object
    {
        internal ActivityManager() { }

        // This machine's memory: /proc/meminfo where there is one, else what .NET can use.
        public void GetMemoryInfo(MemoryInfo outInfo)
        {
            long total = GC.GetGCMemoryInfo().TotalAvailableMemoryBytes, available = total / 2;
            if (File.Exists("/proc/meminfo")) {
                var info = File.ReadAllLines("/proc/meminfo").Select(l => l.Split(':')).Where(p => p.Length == 2)
                    .ToDictionary(p => p[0], p => long.TryParse(p[1].Trim().Split(' ')[0], out var kb) ? kb * 1024 : 0);
                total = info.GetValueOrDefault("MemTotal", total);
                available = info.GetValueOrDefault("MemAvailable", available);
            }
            outInfo.TotalMem = total;
            outInfo.AvailMem = available;
            outInfo.Threshold = total / 10;
            outInfo.LowMemory = available < outInfo.Threshold;
        }

        public class MemoryInfo : Java.Lang.Object
        {
            public long TotalMem { get; set; }
            public long AvailMem { get; set; }
            public long Threshold { get; set; }
            public bool LowMemory { get; set; }
        }
    }
}
