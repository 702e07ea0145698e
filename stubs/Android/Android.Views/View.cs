// Stand-in of Mono.Android's View: a node of a view tree with an id, visibility, enabled and
// selected state, focus, a tag and click and touch handling. A view made from a layout takes
// android:id, android:visibility, android:enabled and android:clickable in its constructor, as on
// Android. Nothing is measured or drawn: sizes and positions are 0.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum FocusSearchDirection
    {
        Backward = 1,
        Forward = 2,
        Left = 17,
        Up = 33,
        Right = 66,
        Down = 130,
    }

    public interface IViewParent : IJavaObject { }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        IOnTouchListener touchListener;
        EventHandler click;
        bool focused;
        Binder windowToken;
        bool layoutPending;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            if (attrs is LayoutAttributes a) {
                if (a.Android("id") is string id)
                    Id = a.Table.ViewId(id);
                Visibility = a.Android("visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
                Enabled = a.Android("enabled") != "false";
                Clickable |= a.Android("clickable") == "true";
                Focusable |= a.Android("focusable") == "true";
            }
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public int Id { get; set; } = NoId;

        public IViewParent Parent { get; internal set; }

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public virtual bool Selected { get; set; }

        public bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public bool IsFocused => focused;

        public Java.Lang.Object Tag { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public bool VerticalScrollBarEnabled { get; set; } = true;

        public int Top => 0;

        public IBinder WindowToken => windowToken ??= new Binder();

        // Setting a click handler makes the view clickable, as on Android.
        public event EventHandler Click
        {
            add { click += value; Clickable = true; }
            remove { click -= value; }
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;

        internal bool HasTouchListener => touchListener != null;

        public virtual bool PerformClick()
        {
            click?.Invoke(this, EventArgs.Empty);
            return click != null;
        }

        // The touch listener first; if it does not take the event, OnTouchEvent.
        public virtual bool DispatchTouchEvent(MotionEvent e)
            => (Enabled && touchListener != null && touchListener.OnTouch(this, e)) || OnTouchEvent(e);

        // A clickable view is clicked when the finger lifts.
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Clickable)
                return false;
            if (Enabled && e.Action == MotionEventActions.Up)
                PerformClick();
            return true;
        }

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public bool RequestFocus()
        {
            if (!Focusable || Visibility != ViewStates.Visible)
                return false;
            if (!focused) {
                RootView().FindFocus()?.SetFocused(false);
                SetFocused(true);
            }
            return true;
        }

        public virtual void ClearFocus() => SetFocused(false);

        void SetFocused(bool value)
        {
            if (focused == value)
                return;
            focused = value;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(value));
        }

        internal virtual View FindFocus() => focused ? this : null;

        internal View RootView()
        {
            var v = this;
            while (v.Parent is View p)
                v = p;
            return v;
        }

        public bool Post(Action action)
        {
            Context?.StandInHost?.Post(action);
            return true;
        }

        // A view whose children come from an adapter makes them on the next pass of the main queue,
        // as Android lays views out then.
        internal void ScheduleLayout()
        {
            var host = Context?.StandInHost;
            if (layoutPending || host == null)
                return;
            layoutPending = true;
            host.Post(() => {
                layoutPending = false;
                Layout();
            });
        }

        internal virtual void Layout() { }

        public void SetBackgroundResource(int resid) { }

        public virtual void SetBackgroundColor(Color color) { }

        public void GetHitRect(Rect outRect) { }

        public void GetDrawingRect(Rect outRect) { }

        public virtual void ScrollTo(int x, int y) { }

        protected virtual void OnFinishInflate() { }

        internal void FinishInflate() => OnFinishInflate();

        // Inflates the layout into the root (when given) and returns the root, else the new view.
        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        // A key before the soft keyboard takes it (there is no keyboard here: nothing sends one).
        public virtual bool OnKeyPreIme(Keycode keyCode, KeyEvent e) => false;

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }

            public bool HasFocus { get; }
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(MotionEventActions action) { Action = action; }

        public MotionEventActions Action { get; }
    }

    public class KeyEvent : Java.Lang.Object
    {
        internal KeyEvent() { }

        public KeyEventActions Action { get; internal set; }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public enum Keycode
    {
        Back = 4,
    }
}
