// Stand-in of Mono.Android's framework fragments: Fragment, FragmentManager, FragmentTransaction
// and DialogFragment. A fragment follows its activity's lifecycle: attach and create, its view in
// its container (or in place of its <fragment> element), activity-created, start, resume, and
// back down. Transactions run on the main queue after Commit, or at ExecutePendingTransactions.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        internal int level;
        internal bool fromLayout, added;
        internal Bundle savedState;
        internal FragmentManager manager;
        internal int containerId;

        public Fragment() { }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get; internal set; }

        public Context Context => Activity;

        public Resources Resources => Activity.Resources;

        public FragmentManager FragmentManager => manager;

        public Bundle Arguments { get; set; }

        public View View { get; internal set; }

        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        public bool IsAdded => added && Activity != null;

        public bool IsResumed => level == FragmentManager.Resumed;

        public bool UserVisibleHint { get; set; } = true;

        public void SetMenuVisibility(bool menuVisible) { }

        public void SetInitialSavedState(SavedState state) => savedState = state?.State;

        public string GetString(int resId) => Activity.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Activity.GetString(resId, formatArgs);

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public virtual void OnAttach(Context context)
        {
            if (context is Activity activity)
                OnAttach(activity);
        }

        [Obsolete("deprecated")]
        public virtual void OnAttach(Activity activity) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnDetach() { }

        public virtual void OnSaveInstanceState(Bundle outState) { }

        // The fragment's view goes up to the view-created step; a dialog fragment makes its dialog.
        internal virtual void CreateView()
        {
            var container = containerId == 0 ? null : Activity.FindViewById<ViewGroup>(containerId)
                ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{containerId:x} for fragment {GetType().Name}");
            View = OnCreateView(Activity.LayoutInflater, container, savedState);
            if (View == null)
                return;
            container?.AddView(View);
            OnViewCreated(View, savedState);
        }

        internal virtual void DestroyView()
        {
            OnDestroyView();
            (View?.Parent as ViewGroup)?.RemoveView(View);
            View = null;
        }

        public class SavedState : Java.Lang.Object, IParcelable
        {
            internal SavedState(Bundle state) { State = state; }

            internal Bundle State { get; }
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

        readonly Activity activity;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
        readonly List<Fragment> known = new List<Fragment>();
        int state;

        internal FragmentManager(Activity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) => added.LastOrDefault(f => f.Id == id);

        public bool ExecutePendingTransactions()
        {
            bool any = false;
            while (pending.Count > 0) {
                var transaction = pending[0];
                pending.RemoveAt(0);
                transaction.Run();
                any = true;
            }
            return any;
        }

        /// <summary>
        /// Unlike Android, a fragment this manager does not hold causes no IllegalStateException
        /// here. One below Created gives null, and any other gives only what its
        /// OnSaveInstanceState writes, without its view hierarchy state.
        /// </summary>
        public Fragment.SavedState SaveFragmentInstanceState(Fragment fragment)
        {
            if (fragment.level < Created)
                return null;
            var bundle = new Bundle();
            fragment.OnSaveInstanceState(bundle);
            return new Fragment.SavedState(bundle);
        }

        /// <summary>
        /// Any fragment gets an index here. Android throws IllegalStateException for a fragment
        /// that is not currently in the manager.
        /// </summary>
        public void PutFragment(Bundle bundle, string key, Fragment fragment) => bundle.PutInt(key, Remember(fragment));

        public Fragment GetFragment(Bundle bundle, string key)
        {
            int index = bundle.GetInt(key, -1);
            // An index with no remembered fragment gives null here. On Android a missing key gives
            // null, but a stored index with no active fragment throws IllegalStateException.
            return index >= 0 && index < known.Count ? known[index] : null;
        }

        int Remember(Fragment fragment)
        {
            if (!known.Contains(fragment))
                known.Add(fragment);
            return known.IndexOf(fragment);
        }

        internal void Enqueue(FragmentTransaction transaction)
        {
            pending.Add(transaction);
            activity.StandInHost.Post(() => ExecutePendingTransactions());
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            fragment.manager = this;
            fragment.containerId = containerId;
            fragment.Id = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.added = true;
            added.Add(fragment);
            Move(fragment, state);
        }

        internal void Remove(Fragment fragment)
        {
            if (!added.Remove(fragment))
                return;
            Move(fragment, Initializing);
            fragment.added = false;
        }

        internal IEnumerable<Fragment> In(int containerId) => added.Where(f => f.containerId == containerId).ToList();

        // A <fragment> of a layout: created with its view at once; the view gets the element's id.
        internal View InflateFragment(Type type, int id, string tag, ViewGroup parent)
        {
            var fragment = (Fragment)Activator.CreateInstance(type);
            fragment.fromLayout = true;
            fragment.manager = this;
            fragment.Id = id;
            fragment.Tag = tag;
            fragment.added = true;
            added.Add(fragment);
            Move(fragment, Created);
            fragment.View = fragment.OnCreateView(activity.LayoutInflater, parent, null)
                ?? throw new Java.Lang.IllegalStateException($"Fragment {type.Name} did not create a view.");
            if (fragment.View.Id == View.NoId)
                fragment.View.Id = id;
            fragment.OnViewCreated(fragment.View, null);
            Move(fragment, state);
            return fragment.View;
        }

        internal void SaveAll(Bundle outState)
        {
            foreach (var fragment in added.ToList())
                fragment.OnSaveInstanceState(new Bundle());
        }

        internal void MoveTo(int newState)
        {
            bool down = newState < state;
            state = newState;
            foreach (var fragment in (down ? added.AsEnumerable().Reverse() : added).ToList())
                Move(fragment, newState);
        }

        void Move(Fragment f, int target)
        {
            var saved = f.savedState;
            if (f.level < Created && target >= Created) {
                f.Activity = activity;
                f.OnAttach(activity);
                f.OnCreate(saved);
                f.level = Created;
            }
            if (f.level < ActivityCreated && target >= ActivityCreated) {
                if (!f.fromLayout)
                    f.CreateView();
                f.OnActivityCreated(saved);
                f.level = ActivityCreated;
            }
            if (f.level < Started && target >= Started) {
                f.OnStart();
                f.level = Started;
            }
            // As on Android, a fragment is resumed (IsResumed) in its OnResume.
            if (f.level < Resumed && target >= Resumed) {
                f.level = Resumed;
                f.OnResume();
            }
            if (f.level > Started && target <= Started) {
                f.OnPause();
                f.level = Started;
            }
            if (f.level > ActivityCreated && target <= ActivityCreated) {
                f.OnStop();
                f.level = ActivityCreated;
            }
            if (f.level > Created && target <= Created) {
                f.DestroyView();
                f.level = Created;
            }
            if (f.level > Initializing && target <= Initializing) {
                f.OnDestroy();
                f.OnDetach();
                f.level = Initializing;
                f.Activity = null;
            }
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() => manager.Add(fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() => {
                foreach (var old in manager.In(containerViewId))
                    manager.Remove(old);
                manager.Add(fragment, containerViewId, tag);
            });
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            ops.Add(() => manager.Remove(fragment));
            return this;
        }

        /// <summary>
        /// Always returns 0 and checks nothing, so CommitAllowingStateLoss is the same call.
        /// Android returns a negative number when the transaction is not on the back stack. It
        /// throws IllegalStateException on a second commit or after the activity saved its state.
        /// </summary>
        public int Commit()
        {
            manager.Enqueue(this);
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();

        internal void Run()
        {
            foreach (var op in ops)
                op();
        }
    }

    // Its dialog shows while the fragment is started; the dialog's cancel and dismiss come to
    // OnCancel and OnDismiss, and a dismissed dialog removes the fragment.
    public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        bool dismissed, viewDestroyed;

        public DialogFragment() { }

        public Dialog Dialog { get; private set; }

        public void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            if (manager != null)
                manager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!viewDestroyed)
                Dismiss();
        }

        internal override void CreateView()
        {
            viewDestroyed = false;
            Dialog = OnCreateDialog(savedState);
            var view = OnCreateView(Activity.LayoutInflater, null, savedState);
            if (view != null)
                Dialog.SetContentView(view);
            Dialog.SetOnCancelListener(this);
            Dialog.SetOnDismissListener(this);
        }

        public override void OnStart()
        {
            base.OnStart();
            Dialog?.Show();
        }

        public override void OnStop()
        {
            base.OnStop();
            Dialog?.Hide();
        }

        internal override void DestroyView()
        {
            viewDestroyed = true;
            Dialog?.Dismiss();
            Dialog = null;
            OnDestroyView();
        }
    }
}
