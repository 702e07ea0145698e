// Stand-in of the support library's LocalBroadcastManager: one per process; SendBroadcast hands
// the intent to each receiver registered for its action, at once, on the caller's thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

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
                return instance ??= new LocalBroadcastManager(context);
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
            foreach (var receiver in receivers)
                receiver.OnReceive(context, intent);
            return receivers.Count > 0;
        }
    }
}
