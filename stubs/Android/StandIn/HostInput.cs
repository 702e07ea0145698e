// Part of the stand-in host: the device's input, each carried out on the main thread. A view is
// named by its id (the name in the app's Resource.Id) and looked for in the window on top: the
// last shown dialog, else the top activity. A touch goes down and up through the view's touch
// listener and OnTouchEvent (a clickable view is clicked), first through a shown view that lies
// over it (a later match_parent child of a frame), which may take it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;

namespace Android.StandIn
{
    public sealed partial class Host
    {
        public void TypeText(string id, string text) => Invoke(() => {
            var edit = Find<EditText>(id, "text field", out var named);
            Interact(edit, named);
            edit.RequestFocus();
            foreach (char c in text)
                edit.Text += c;
        });

        public void Clear(string id) => Invoke(() => {
            var edit = Find<EditText>(id, "text field", out var named);
            Interact(edit, named);
            edit.RequestFocus();
            edit.Text = "";
        });

        // The view with that id, or (text: true) the shown clickable view or dialog button with
        // that text, or the clickable span of a shown text with that text.
        public void Click(string target, bool text) => Invoke(() => {
            if (!text) {
                var view = ById(target);
                Interact(view, view);
                Touch(view, target);
                return;
            }
            var root = WindowRoot();
            var shown = Shown(root).ToList();
            foreach (var match in shown.OfType<TextView>().Where(t => t.Text.Trim() == target)) {
                for (View v = match; v != null && v != root; v = v.Parent as View)
                    if (v.Clickable) {
                        Interact(v, v);
                        Touch(v, Quote(target));
                        return;
                    }
            }
            foreach (var t in shown.OfType<TextView>())
                if (t.TextFormatted is SpannedText spanned)
                    foreach (var (span, start, end) in spanned.Spans)
                        if (span is ClickableSpan link && t.Text.Substring(start, end - start).Trim() == target) {
                            Interact(t, t);
                            link.OnClick(t);
                            return;
                        }
            throw new DeviceInputException($"nothing clickable with the text {Quote(target)} is on the screen");
        });

        public void Select(string id, int position) => Invoke(() => {
            var spinner = Find<AbsSpinner>(id, "spinner", out var named);
            int count = spinner.Adapter?.Count ?? 0;
            if (position < 0 || position >= count)
                throw new DeviceInputException($"{id} has {count} items: no item {position}");
            Interact(spinner, named);
            spinner.SetSelection(position);
        });

        // Clicks row <position> of a list or recycler view, or the view with id2 in that row.
        public void Item(string id, int position, string id2 = null) => Invoke(() => {
            var list = Find<ViewGroup>(id, "list", out var named, v => v is AdapterView || v is RecyclerView);
            if (position < 0 || position >= list.ChildCount)
                throw new DeviceInputException($"{id} has {list.ChildCount} rows: no row {position}");
            var row = list.GetChildAt(position);
            if (id2 != null) {
                var view = ById(id2, row);
                Interact(view, named);
                Touch(view, id2);
            } else if (row.Clickable || list is not AdapterView adapterView) {
                Interact(row, named);
                Touch(row, $"row {position} of {id}");
            } else {
                Interact(row, named);
                adapterView.PerformItemClick(row, position, adapterView.RawAdapter.GetItemId(position));
            }
        });

        public void Check(string id) => Invoke(() => {
            var button = Find<CompoundButton>(id, "check box, radio button or switch", out var named);
            Interact(button, named);
            if (!button.Checked)
                Touch(button, id);
        });

        public void Link(string url) => Invoke(() => {
            var web = Shown(WindowRoot()).OfType<WebView>().FirstOrDefault() ?? throw new DeviceInputException("no web view is on the screen");
            web.OpenLink(url);
        });

        // Sets the date of the shown date picker and presses its positive button.
        public void Date(int year, int month, int day) => Invoke(() => {
            var dialog = ShownDialogs.LastOrDefault() as DatePickerDialog ?? throw new DeviceInputException("no date picker is shown");
            dialog.UpdateDate(year, month - 1, day);
            Touch(dialog.GetButton(DialogInterface.ButtonPositive), "its positive button");
        });

        public void Back() => Invoke(() => {
            var dialog = ShownDialogs.LastOrDefault();
            if (dialog != null) {
                dialog.OnBackPressed();
                return;
            }
            var top = Top ?? throw new DeviceInputException("no activity is on the screen");
            top.OnUserInteraction();
            top.OnBackPressed();
        });

        // The phone's Home button: the activity on top is paused and stopped, its task kept.
        public void Home() => Invoke(() => {
            var top = Top ?? throw new DeviceInputException("no activity is on the screen");
            if (top.LifecycleState == Activity.State.Resumed)
                top.PerformPause();
            if (top.LifecycleState == Activity.State.Paused)
                top.PerformStop();
        });

        // The app's icon: its task comes back to the front, or with none the launcher activity starts.
        public void Icon() => Invoke(() => {
            if (Top != null)
                Resume(Top);
            else
                StartActivity(Application, LauncherIntent());
        });

        // The system reports low memory, or a trim level, to the application.
        public void LowMemory() => Invoke(() => Application.OnLowMemory());

        public void TrimMemory(TrimMemory level) => Invoke(() => Application.OnTrimMemory(level));

        // A VIEW intent with the URL, as from a link outside the app: it reaches the activity whose
        // filter takes it, else it is outside the app.
        public void Open(string url) => Invoke(() => StartActivity(Application,
            new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)).AddFlags(ActivityFlags.NewTask)));

        // A push message: its "title" and "body" pairs are its notification part, the others its data.
        public void Push(IDictionary<string, string> pairs) => Invoke(() => {
            var data = pairs.Where(p => p.Key != "title" && p.Key != "body").ToDictionary(p => p.Key, p => p.Value);
            var message = new RemoteMessage(data, pairs.TryGetValue("title", out var title) ? title : null, pairs.TryGetValue("body", out var body) ? body : null);
            AppService<FirebaseMessagingService>().OnMessageReceived(message);
        });

        public void Token(string token) => Invoke(() => {
            PushToken = token;
            AppService<FirebaseInstanceIdService>().OnTokenRefresh();
        });

        public void Broadcast(string action, IDictionary<string, string> extras) => Invoke(() => {
            var intent = new Intent(action);
            foreach (var (key, value) in extras ?? new Dictionary<string, string>())
                intent.PutExtra(key, value);
            SendBroadcast(intent);
        });

        // The notifications, numbered from 1 for Tap.
        public IReadOnlyList<string> Notifications()
        {
            lock (notifications)
                return notifications.Select((n, i) => $"{i + 1}. {Quote(n.Notification.Title)}: {Quote(n.Notification.Text)}").ToList();
        }

        public void Tap(int number) => Invoke(() => {
            (int Id, Notification Notification) n;
            lock (notifications) {
                if (number < 1 || number > notifications.Count)
                    throw new DeviceInputException($"there are {notifications.Count} notifications: no notification {number}");
                n = notifications[number - 1];
                if (n.Notification.AutoCancel)
                    notifications.Remove(n);
            }
            n.Notification.ContentIntent?.Send();
        });

        // Whether the window on top holds a view with that id.
        public bool HasView(string id)
        {
            bool found = false;
            Invoke(() => {
                try {
                    ById(id);
                    found = true;
                } catch (DeviceInputException) {
                }
            });
            return found;
        }

        ViewGroup WindowRoot()
            => ShownDialogs.LastOrDefault()?.Content ?? Top?.Content ?? throw new DeviceInputException("no activity is on the screen");

        // Shown views under the root, in tree order.
        static IEnumerable<View> Shown(View root)
        {
            if (root.Visibility != ViewStates.Visible)
                yield break;
            yield return root;
            if (root is ViewGroup group)
                foreach (var child in group.Children.ToList())
                    if (group.IsChildShown(child))
                        foreach (var v in Shown(child))
                            yield return v;
        }

        static IEnumerable<View> All(View root)
            => new[] { root }.Concat(root is ViewGroup g ? g.Children.ToList().SelectMany(All) : Enumerable.Empty<View>());

        static bool IsShown(View view, View root)
        {
            for (var v = view; v != root && v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible || (v.Parent is ViewGroup g && !g.IsChildShown(v)))
                    return false;
            return root.Visibility == ViewStates.Visible;
        }

        View ById(string id, View root = null)
        {
            root ??= WindowRoot();
            var numbers = new[] { Table.Id("id", id), Table.Id("android:id", id) }.Where(n => n != null).ToList();
            var views = All(root).Where(v => numbers.Contains(v.Id)).ToList();
            if (views.Count == 0)
                throw new DeviceInputException($"no view {id} is on the screen");
            return views.FirstOrDefault(v => IsShown(v, root)) ?? throw new DeviceInputException($"{id} is not shown");
        }

        // The view with the id if it is a T, else the first shown T inside it.
        T Find<T>(string id, string what, out View named, Func<View, bool> test = null) where T : View
        {
            named = ById(id);
            test ??= v => true;
            return named is T t && test(t) ? t : Shown(named).OfType<T>().FirstOrDefault(v => test(v))
                ?? throw new DeviceInputException($"{id} is no {what} and holds none");
        }

        // Input reaches the top activity (OnUserInteraction) unless a dialog is on top; a disabled
        // view, or one in a disabled view up to the one named, takes none.
        void Interact(View target, View named)
        {
            for (var v = target; v != null; v = v == named ? null : v.Parent as View)
                if (!v.Enabled)
                    throw new DeviceInputException($"{Name(v)} is disabled");
            if (!ShownDialogs.Any())
                Top?.OnUserInteraction();
        }

        void Touch(View view, string name)
        {
            foreach (var over in Over(view)) {
                if (over.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down))) {
                    over.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up));
                    throw new DeviceInputException($"{Name(over)} lies over {name} and took the touch");
                }
            }
            if (!view.Clickable && !view.HasTouchListener)
                throw new DeviceInputException($"{name} is not clickable");
            view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down));
            view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up));
        }

        // Shown views drawn over the view: later children of a frame or relative layout on its way
        // up that fill their parent.
        static IEnumerable<View> Over(View view)
        {
            for (var v = view; v.Parent is ViewGroup parent; v = parent) {
                if (parent is not (FrameLayout or RelativeLayout))
                    continue;
                foreach (var sibling in parent.Children.Skip(parent.Children.ToList().IndexOf(v) + 1).ToList())
                    if (sibling.Visibility == ViewStates.Visible && parent.IsChildShown(sibling)
                        && sibling.LayoutParameters is { Width: ViewGroup.LayoutParams.MatchParent, Height: ViewGroup.LayoutParams.MatchParent })
                        yield return sibling;
            }
        }

        string Name(View v) => (v.Id != View.NoId ? Table.IdName(v.Id) : null) ?? v.GetType().Name;
    }
}
