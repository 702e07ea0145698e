using System;
using System.Timers;
using PineCone.Interface;

namespace PineCone.Helper
{
    public abstract class CoreTimer : ITimer
    {
        private readonly Timer timer;

        public event EventHandler Elapsed;

        /// <summary>
        /// Gets a value indicating whether the trigger is current enabled or not.
        /// </summary>
        /// <returns><c>true</c> if the trigger is enabled, or <c>false</c> is disable.</returns>
        public bool Enabled { get => timer.Enabled; }

        /// <summary>
        /// Gets and sets the interval
        /// </summary>
        public double Interval
        {
            get => timer.Interval;
            set => timer.Interval = value;
        }

        /// <summary>
        /// Gets and sets a value indicating whether the trigger is recurring or not.
        /// </summary>
        public bool IsRecurring
        {
            get => timer.AutoReset;
            set => timer.AutoReset = value;
        }

        public CoreTimer(double interval, bool recurring)
        {           
            // AutoReset false makes the timer fire once and then disable itself, which matches
            // IsRecurring.
            timer = new Timer(interval) { AutoReset = recurring };
            // The handler holds only a weak reference, so the timer's subscription alone does not
            // keep this instance alive.
            WeakReference thiz = new WeakReference(this);
            timer.Elapsed += (sender, e) =>
            {
                Utilities.WeakRefAction<CoreTimer>(thiz, self =>
                {
                    self.Elapsed?.Invoke(self, new EventArgs());
                    // OnStopped runs after the tick only when the timer is not recurring, since a
                    // recurring timer keeps running.
                    if (!self.IsRecurring)
                        self.OnStopped();
                });
            };
        }

        public void Start()
        {
            this.timer.Start();
            OnStarted();
        }

        public void Restart()
        {
            // Stop runs first so OnStopped fires before OnStarted and the interval counts again
            // from now.
            Stop();
            Start();
        }

        public void Stop()
        {
            this.timer.Stop();
            OnStopped();
        }

        protected abstract void OnStarted();

        protected abstract void OnStopped();
    }
}
