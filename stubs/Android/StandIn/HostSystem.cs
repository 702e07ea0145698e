// Part of the stand-in host: services, broadcasts, notifications and push messages. A service
// class runs once (OnCreate) and gets OnStartCommand for each start. A broadcast reaches, on the
// main queue, the receivers registered at run time whose filter has its action and the app's
// [BroadcastReceiver] classes whose [IntentFilter] has it (a new instance each time). The battery
// is a sticky ACTION_BATTERY_CHANGED (the stand-in device runs on battery at 80 %).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.StandIn
{
    public sealed partial class Host
    {
        readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
        readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new();
        readonly List<(int Id, Notification Notification)> notifications = new List<(int, Notification)>();
        readonly List<(int Id, Notification Notification)> newNotifications = new List<(int, Notification)>();
        int startId;

        internal ComponentName StartService(Intent intent)
        {
            var type = ResolveService(intent);
            if (type == null)
                return null;
            // The start id comes from one counter shared by every service type, so one service's
            // ids can skip numbers; on Android each started service numbers its own start requests
            // from 1, which stopSelf(startId) relies on.
            Post(() => RunningService(type).OnStartCommand(intent, 0, ++startId));
            return new ComponentName(PackageName, type.FullName);
        }

        internal bool StopService(Intent intent)
        {
            var type = ResolveService(intent);
            if (type == null || !running.ContainsKey(type))
                return false;
            StopService(type);
            return true;
        }

        internal void StopService(Type type) => Post(() => {
            if (running.Remove(type, out var service))
                service.OnDestroy();
        });

        Service RunningService(Type type)
        {
            if (!running.TryGetValue(type, out var service)) {
                service = (Service)Activator.CreateInstance(type, true);
                service.Attach(this);
                running[type] = service;
                service.OnCreate();
            }
            return service;
        }

        /// <summary>
        /// An intent with no component is matched against the service classes' filters by action
        /// here, whereas Android 5.0 and later throws IllegalArgumentException when a service is
        /// started with such an implicit intent.
        /// </summary>
        Type ResolveService(Intent intent)
            => intent.Component != null ? intent.Component.Type ?? FindType(intent.Component.ClassName)
                : AppTypes.FirstOrDefault(t => t.IsSubclassOf(typeof(Service)) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));

        // The subclass of a base class that the app defines, running (made if need be).
        T AppService<T>() where T : Service
        {
            var type = AppTypes.FirstOrDefault(t => t.IsSubclassOf(typeof(T)) && !t.IsAbstract)
                ?? throw new DeviceInputException($"the app has no {typeof(T).Name}");
            return (T)RunningService(type);
        }

        internal Intent RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            var sticky = filter.HasAction(Intent.ActionBatteryChanged)
                ? new Intent(Intent.ActionBatteryChanged).PutExtra("status", (int)BatteryStatus.Discharging)
                    .PutExtra("level", 80).PutExtra("scale", 100).PutExtra("temperature", 300).PutExtra("plugged", 0)
                : null;
            if (receiver != null) {
                lock (receivers)
                    receivers.Add((context, receiver, filter));
                if (sticky != null)
                    Post(() => receiver.OnReceive(context, sticky));
            }
            return sticky;
        }

        internal void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
        }

        internal void SendBroadcast(Intent intent)
        {
            var explicitType = intent.Component == null ? null : intent.Component.Type ?? FindType(intent.Component.ClassName);
            List<(Context Context, Func<BroadcastReceiver> Receiver)> targets;
            lock (receivers)
                targets = receivers.Where(r => explicitType == null && r.Filter.HasAction(intent.Action))
                    .Select(r => (r.Context, (Func<BroadcastReceiver>)(() => r.Receiver))).ToList();
            foreach (var type in AppTypes.Where(t => t.IsSubclassOf(typeof(BroadcastReceiver)) && !t.IsAbstract
                && t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled == true
                && (explicitType != null ? t == explicitType : t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))))
                targets.Add((Application, () => (BroadcastReceiver)Activator.CreateInstance(type, true)));
            foreach (var (context, receiver) in targets)
                Post(() => receiver().OnReceive(context, intent));
        }

        internal void Notify(int id, Notification notification)
        {
            lock (notifications) {
                notifications.RemoveAll(n => n.Id == id);
                notifications.Add((id, notification));
                newNotifications.RemoveAll(n => n.Id == id);
                newNotifications.Add((id, notification));
            }
        }

        internal void CancelNotification(int id)
        {
            lock (notifications) {
                notifications.RemoveAll(n => n.Id == id);
                newNotifications.RemoveAll(n => n.Id == id);
            }
        }
    }
}
