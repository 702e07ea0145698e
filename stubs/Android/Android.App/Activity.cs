// Stand-in of Mono.Android's Activity: a screen of the app. The stand-in host keeps the task (the
// stack of activities), creates an activity for StartActivity, gives it its intent and moves it
// through OnCreate, OnStart, OnResume, OnPause, OnStop and OnDestroy; its fragments follow. Its
// content view hangs in a frame (id android:id/content) that is its window.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Activity : ContextThemeWrapper
    {
        internal enum State { None, Created, Started, Resumed, Paused, Stopped, Destroyed }

        FragmentManager fragmentManager;
        FrameLayout content;
        Window window;

        public Activity() { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal State LifecycleState { get; set; }

        internal bool Finishing { get; set; }

        public Intent Intent { get; set; }

        public Application Application { get; private set; }

        public bool IsDestroyed => LifecycleState == State.Destroyed;

        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

        public Window Window => window ??= new Window();

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public View CurrentFocus => content?.FindFocus();

        // The window's frame that holds the content view.
        internal FrameLayout Content => content ??= new FrameLayout(this) { Id = 16908290 };

        internal void Attach(Host host, Intent intent)
        {
            this.host = host;
            Application = host.Application;
            Intent = intent;
        }

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id) => content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == StandInHost.Main)
                action();
            else
                StandInHost.Post(action);
        }

        public virtual void Finish() => StandInHost.Finish(this);

        public void FinishAffinity() => StandInHost.FinishAll();

        protected virtual void OnCreate(Bundle savedInstanceState) => Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));

        protected virtual void OnStart() => Application?.Dispatch(c => c.OnActivityStarted(this));

        protected virtual void OnRestart() { }

        protected virtual void OnResume() => Application?.Dispatch(c => c.OnActivityResumed(this));

        protected virtual void OnPause() => Application?.Dispatch(c => c.OnActivityPaused(this));

        protected virtual void OnStop() => Application?.Dispatch(c => c.OnActivityStopped(this));

        protected virtual void OnDestroy() => Application?.Dispatch(c => c.OnActivityDestroyed(this));

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
            fragmentManager?.SaveAll(outState);
            Application?.Dispatch(c => c.OnActivitySaveInstanceState(this, outState));
        }

        /// <summary>
        /// Finishes at once in this stub, whereas Android's Activity first pops the fragment back
        /// stack and finishes only when nothing was popped.
        /// </summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void OnUserInteraction() { }

        // The host's steps of the lifecycle: each calls the app's override and moves the fragments.
        internal void PerformCreate()
        {
            LifecycleState = State.Created;
            FragmentManager.MoveTo(FragmentManager.Created);
            // Always passes null, so state saved in OnSaveInstanceState never comes back; on
            // Android a re-created activity gets its saved Bundle here.
            OnCreate(null);
        }

        internal void PerformStart()
        {
            if (LifecycleState == State.Stopped)
                OnRestart();
            FragmentManager.ExecutePendingTransactions();
            FragmentManager.MoveTo(FragmentManager.ActivityCreated);
            LifecycleState = State.Started;
            OnStart();
            FragmentManager.MoveTo(FragmentManager.Started);
        }

        internal void PerformResume()
        {
            LifecycleState = State.Resumed;
            OnResume();
            FragmentManager.ExecutePendingTransactions();
            FragmentManager.MoveTo(FragmentManager.Resumed);
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformPause()
        {
            FragmentManager.MoveTo(FragmentManager.Started);
            LifecycleState = State.Paused;
            OnPause();
        }

        internal void PerformStop()
        {
            if (!Finishing)
                OnSaveInstanceState(new Bundle());
            FragmentManager.MoveTo(FragmentManager.ActivityCreated);
            LifecycleState = State.Stopped;
            OnStop();
        }

        internal void PerformDestroy()
        {
            FragmentManager.MoveTo(FragmentManager.Initializing);
            LifecycleState = State.Destroyed;
            OnDestroy();
        }
    }
}
