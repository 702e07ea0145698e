// Stand-in of Mono.Android's Looper, Handler and Message: one thread runs a queue of timed items.
// The main looper's thread carries a SynchronizationContext that posts to it, so an await on that
// thread resumes there. The queue tells the stand-in host when it is idle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;

        sealed class Item
        {
            public long Due, Seq;
            public Action Action;
        }

        readonly object gate = new object();
        readonly List<Item> queue = new List<Item>();
        readonly Action<Exception> onError;
        long seq, lastActivity = Now;
        int asyncOperations;
        bool running, quit;

        internal Looper(string name, Action<Exception> onError)
        {
            this.onError = onError;
            Thread = new Thread(Loop) { Name = name, IsBackground = true };
            Thread.Start();
        }

        public static Looper MainLooper { get; internal set; }

        public static Looper MyLooper() => current;

        internal Thread Thread { get; }

        internal static long Now => System.Environment.TickCount64;

        internal bool HasQuit { get { lock (gate) return quit; } }

        internal void Post(Action action, long delayMillis = 0)
        {
            lock (gate) {
                if (quit)
                    return;
                var item = new Item { Due = Now + Math.Max(0, delayMillis), Seq = ++seq, Action = action };
                int at = queue.FindIndex(i => i.Due > item.Due);
                queue.Insert(at < 0 ? queue.Count : at, item);
                if (delayMillis <= 0)
                    lastActivity = Now;
                Monitor.PulseAll(gate);
            }
        }

        internal void Quit()
        {
            lock (gate) {
                quit = true;
                queue.Clear();
                Monitor.PulseAll(gate);
            }
        }

        internal void AsyncOperation(int delta)
        {
            lock (gate) {
                asyncOperations += delta;
                lastActivity = Now;
            }
        }

        // Idle: nothing runs, nothing is due within the quiet time, no async void method of the
        // app's is pending, and nothing ran or was posted during the quiet time.
        internal bool IsIdle(long quietMillis)
        {
            lock (gate) {
                long now = Now;
                return quit || (!running && asyncOperations == 0 && now - lastActivity >= quietMillis
                    && !queue.Any(i => i.Due <= now + quietMillis));
            }
        }

        void Loop()
        {
            current = this;
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));
            while (true) {
                Item item;
                lock (gate) {
                    while (!quit && (queue.Count == 0 || queue[0].Due > Now))
                        Monitor.Wait(gate, queue.Count == 0 ? Timeout.Infinite : (int)Math.Max(1, queue[0].Due - Now));
                    if (quit)
                        return;
                    item = queue[0];
                    queue.RemoveAt(0);
                    running = true;
                }
                try {
                    item.Action();
                } catch (Exception e) {
                    // Here an exception from an item goes to onError and the loop carries on,
                    // while on Android it ends the looper's thread.
                    onError(e);
                } finally {
                    lock (gate) {
                        running = false;
                        lastActivity = Now;
                    }
                }
            }
        }

        sealed class MainThreadContext : SynchronizationContext
        {
            readonly Looper looper;

            public MainThreadContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (MyLooper() == looper) {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                looper.Post(() => { try { d(state); } finally { done.Set(); } });
                while (!done.Wait(50) && !looper.HasQuit) { }
            }

            public override void OperationStarted() => looper.AsyncOperation(1);

            public override void OperationCompleted() => looper.AsyncOperation(-1);

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        /// <summary>
        /// A thread with no looper gets the main looper here, while Android throws a
        /// RuntimeException.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper) { this.looper = looper; }

        public Looper Looper => looper;

        public bool Post(Action action)
        {
            looper?.Post(action);
            // This stays true after Quit, even though the action is dropped, while Android returns
            // false when the looper is exiting.
            return looper != null;
        }

        public bool SendEmptyMessageDelayed(int what, long delayMillis)
        {
            looper?.Post(() => HandleMessage(new Message { What = what }), delayMillis);
            return looper != null;
        }

        public virtual void HandleMessage(Message msg) { }
    }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
    }
}
