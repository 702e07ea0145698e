// Stand-in of Mono.Android's Service: StartService makes the [Service] class once (OnCreate) and
// calls OnStartCommand for each start; StopSelf and StopService end it (OnDestroy).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;

namespace Android.App
{
    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public abstract class Service : ContextWrapper
    {
        protected Service() { }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Application Application { get; private set; }

        internal void Attach(Host host)
        {
            this.host = host;
            Application = host.Application;
        }

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public virtual void OnDestroy() { }

        public void StopSelf() => StandInHost.StopService(GetType());
    }
}
