// Stand-in of the support library's LocalBroadcastManager: one per run of the app; SendBroadcast
// hands the intent to each receiver registered for its action (those registered when it is sent)
// on the main thread, or at once on the caller's thread when no app runs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.StandIn;

namespace Android.Support.V4.Content
{
    [Register("android/support/v4/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        static readonly object gate = new object();
        static LocalBroadcastManager instance;
        readonly Context context;
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> registrations = new List<(BroadcastReceiver, IntentFilter)>();

        LocalBroadcastManager(Context context) { this.context = context; }

        public static LocalBroadcastManager GetInstance(Context context)
        {
            lock (gate)
                return instance ??= new LocalBroadcastManager(context.ApplicationContext ?? context);
        }

        // A new run of the app starts with a new manager.
        internal static void Reset()
        {
            lock (gate)
                instance = null;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (registrations)
                registrations.Add((receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (registrations)
                registrations.RemoveAll(r => r.Receiver == receiver);
        }

        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> receivers;
            lock (registrations)
                receivers = registrations.Where(r => r.Filter.HasAction(intent.Action)).Select(r => r.Receiver).ToList();
            var host = Host.Current;
            foreach (var receiver in receivers) {
                if (host != null)
                    host.Post(() => receiver.OnReceive(context, intent));
                else
                    receiver.OnReceive(context, intent);
            }
            return receivers.Count > 0;
        }
    }
}
