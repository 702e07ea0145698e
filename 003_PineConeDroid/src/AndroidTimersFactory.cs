/*
 * Supplies ITimer instances that hold an Android partial wake lock while running, so the CPU stays
 * awake even if the screen turns off. The factory keeps its context only weakly, and each new
 * timer gets its own wake lock from PowerManager. OnStarted and OnStopped, overridden from
 * CoreTimer, acquire and release that lock.
 */
using Android.Content;
using Android.OS;
using PineCone.Helper;
using PineCone.Interface;

namespace PineCone.Droid
{
    public class AndroidTimersFactory : ITimersFactory
    {
        private readonly PineconeWeakReference<Context> wContext;

        public AndroidTimersFactory(Context context)
        {
            this.wContext = new PineconeWeakReference<Context>(context);
        }

        public ITimer NewTimer(double interval, bool recurring)
        {
            var context = this.wContext.Target;
            if (context == null)
                throw new Java.Lang.IllegalStateException("[AndroidTimersFactory] Context is null");
            return new AndroidTimer(interval, recurring, context);
        }

        private class AndroidTimer : CoreTimer
        {
            private readonly PowerManager.WakeLock wakeLock;

            public AndroidTimer(double interval, bool recurring, Context context)
                : base(interval, recurring)
            {
                PowerManager pm = context.GetSystemService(Context.PowerService) as PowerManager;
                // A partial wake lock keeps the CPU running but not the screen; the tag is the
                // class name.
                this.wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, typeof(AndroidTimer).Name);
            }

            protected override void OnStarted()
            {
                // locker is static, so starts and stops of all AndroidTimer instances serialize on
                // one lock.
                lock (locker)
                {
                    if (this.wakeLock != null)
                    {
                        this.wakeLock.Acquire();
                    }
                }
            }

            protected override void OnStopped()
            {
                lock (locker)
                {
                    // The lock is released only if held, so stopping a timer that never started,
                    // or has already stopped, doesn't release an unheld lock.
                    if (this.wakeLock != null && this.wakeLock.IsHeld)
                    {
                        this.wakeLock.Release();
                    }
                }
            }

            private static readonly object locker = new object();
        }
    }
}
