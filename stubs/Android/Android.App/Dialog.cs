// Stand-in of Mono.Android's Dialog, AlertDialog (and its Builder) and DatePickerDialog. A shown
// dialog lies over its activity until it is dismissed: the stand-in host keeps it, prints it and
// sends the device's input to it. An alert dialog's content is a view tree as on Android: title
// (id title), message (id message), its custom view, and buttons button3 (neutral), button2
// (negative) and button1 (positive); a button calls its handler, then dismisses the dialog. Show,
// cancel and dismiss listeners run from the main queue.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        FrameLayout content;
        bool created, attached, visible;
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;

        public Dialog(Context context) { Context = context; }

        /// <summary>
        /// The theme is ignored in this stub, whereas Android builds the dialog with the given
        /// theme.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }

        public Context Context { get; }

        public Window Window { get; } = new Window();

        public bool IsShowing => attached && visible;

        internal bool Cancelable { get; private set; } = true;

        internal string Title { get; private set; }

        internal FrameLayout Content => content ??= new FrameLayout(Context) { Id = 16908290 };

        internal Host Host => Context.StandInHost;

        public event EventHandler ShowEvent;

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        public void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, Content, true);
        }

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id) => content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual void SetTitle(string title) => Title = title;

        public void SetTitle(int titleId) => SetTitle(Context.GetString(titleId));

        public void SetCancelable(bool flag) => Cancelable = flag;

        /// <summary>
        /// Does nothing in this stub, so a touch outside never cancels; on Android the flag decides
        /// whether such a touch cancels the dialog.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => dismissListener = listener;

        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnStop() { }

        // Back cancels a cancelable dialog.
        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!created) {
                created = true;
                OnCreate(null);
            }
            OnStart();
            attached = visible = true;
            Host.ShowDialog(this);
            Host.Post(() => ShowEvent?.Invoke(this, EventArgs.Empty));
        }

        internal void Hide()
        {
            visible = false;
            Host.HideDialog(this);
        }

        public virtual void Dismiss()
        {
            if (!attached)
                return;
            attached = visible = false;
            Host.HideDialog(this);
            OnStop();
            Host.Post(() => {
                DismissEvent?.Invoke(this, EventArgs.Empty);
                dismissListener?.OnDismiss(this);
            });
        }

        public void Cancel()
        {
            if (!attached)
                return;
            Host.Post(() => {
                CancelEvent?.Invoke(this, EventArgs.Empty);
                cancelListener?.OnCancel(this);
            });
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        static readonly int[] order = { DialogInterface.ButtonNeutral, DialogInterface.ButtonNegative, DialogInterface.ButtonPositive };
        readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new();
        readonly Dictionary<int, Button> buttonViews = new Dictionary<int, Button>();
        ICharSequence message;
        View view;
        bool created;

        protected AlertDialog(Context context) : base(context) { }

        /// <summary>
        /// The theme is ignored here too, unlike Android.
        /// </summary>
        protected AlertDialog(Context context, int themeResId) : base(context) { }

        public override void SetTitle(string title)
        {
            base.SetTitle(title);
            Rebuild();
        }

        public void SetMessage(string message) => SetMessage(message == null ? null : new Java.Lang.String(message));

        public void SetMessage(ICharSequence message)
        {
            this.message = message;
            Rebuild();
        }

        public void SetView(View view)
        {
            this.view = view;
            Rebuild();
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[whichButton] = (text, handler);
            Rebuild();
        }

        // The button after the dialog is shown, else null.
        public Button GetButton(int whichButton) => buttonViews.TryGetValue(whichButton, out var b) ? b : null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            created = true;
            Rebuild();
        }

        void Rebuild()
        {
            if (!created)
                return;
            var context = Context;
            var panel = new LinearLayout(context) { Orientation = Orientation.Vertical };
            if (Title != null)
                panel.AddView(new TextView(context) { Id = 16908310, Text = Title });
            if (message != null)
                panel.AddView(new TextView(context) { Id = 16908299, TextFormatted = message });
            (view?.Parent as ViewGroup)?.RemoveView(view);
            if (view != null)
                panel.AddView(view);
            buttonViews.Clear();
            foreach (var which in order) {
                if (!buttons.TryGetValue(which, out var b))
                    continue;
                var button = new Button(context) { Id = which == DialogInterface.ButtonPositive ? 16908313 : which == DialogInterface.ButtonNegative ? 16908314 : 16908315, Text = b.Text };
                button.Click += (s, e) => {
                    b.Handler?.Invoke(this, new DialogClickEventArgs(which));
                    Dismiss();
                };
                buttonViews[which] = button;
                panel.AddView(button);
            }
            SetContentView(panel);
        }

        public class Builder : Java.Lang.Object
        {
            readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new();
            string title;
            ICharSequence message;
            View view;
            bool cancelable = true;
            IDialogInterfaceOnDismissListener dismissListener;

            public Builder(Context context) { Context = context; }

            /// <summary>
            /// The theme is ignored, unlike Android's Builder, which styles the dialog it creates
            /// with it.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }

            public Context Context { get; }

            public virtual AlertDialog Create()
            {
                var dialog = new AlertDialog(Context);
                if (title != null)
                    dialog.SetTitle(title);
                dialog.SetMessage(message);
                foreach (var (which, b) in buttons)
                    dialog.SetButton(which, b.Text, b.Handler);
                if (view != null)
                    dialog.SetView(view);
                dialog.SetCancelable(cancelable);
                if (dismissListener != null)
                    dialog.SetOnDismissListener(dismissListener);
                return dialog;
            }

            // Shows what the (overridable) Create makes.
            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }

            public Builder SetTitle(int titleId) => SetTitle(Context.GetString(titleId));

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(int messageId) => SetMessage(Context.GetString(messageId));

            public Builder SetMessage(string message)
            {
                this.message = message == null ? null : new Java.Lang.String(message);
                return this;
            }

            Builder SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[which] = (text, handler);
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(Context.GetString(textId), handler);

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogInterface.ButtonPositive, text, handler);

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(Context.GetString(textId), handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogInterface.ButtonNegative, text, handler);

            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNeutralButton(Context.GetString(textId), handler);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogInterface.ButtonNeutral, text, handler);

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public virtual Builder SetOnDismissListener(IDialogInterfaceOnDismissListener onDismissListener)
            {
                dismissListener = onDismissListener;
                return this;
            }
        }
    }

    // Its DatePicker holds the date (month 0-based); OK tells the listener, Cancel cancels.
    public class DatePickerDialog : AlertDialog
    {
        readonly IOnDateSetListener listener;
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, month, dayOfMonth);
            SetView(DatePicker);
            // The button labels are fixed English text here, where Android takes localized OK and
            // Cancel strings from its resources.
            SetButton(DialogInterface.ButtonPositive, "OK", (s, e) => {
                DatePicker.ClearFocus();
                this.listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
                this.callBack?.Invoke(this, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
            });
            SetButton(DialogInterface.ButtonNegative, "Cancel", (s, e) => Cancel());
        }

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, (IOnDateSetListener)null, year, monthOfYear, dayOfMonth)
        {
            this.callBack = callBack;
        }

        public DatePicker DatePicker { get; }

        public void UpdateDate(int year, int month, int dayOfMonth) => DatePicker.UpdateDate(year, month, dayOfMonth);

        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
