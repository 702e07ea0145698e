/*
 * Extends the Android AlertDialog builder so that each dialog it creates is one of four
 * CustomAlertDialog subclasses, chosen by AlertMode. The fluent setters forward to the base
 * builder and also record what Create needs later: message text, button resource ids and handlers,
 * per-button disabled flags, HTML and link settings, the dismiss listener, and the outside-touch
 * and keyboard options. Create builds the subclass, replays those recorded values onto it, and
 * hooks a one-shot ShowEvent that styles and enables the buttons once the dialog is live. Each
 * button setter wraps its handler so that a click also reports user interaction to the owning
 * BaseActivity, which is held only weakly.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using PineCone.Helper;

namespace PineCone.Droid
{
    public class AlertDialogBuilder : AlertDialog.Builder
    {
        #region Types

        /// <summary>
        /// Picks the CustomAlertDialog subclass that Create instantiates. WebError is the fallback
        /// for any value not matched, and it is also the default because it is the zero member.
        /// </summary>
        public enum AlertType
        {
            WebError,
            ContactUsAutoRespond,
            YesNo,
            Update
        }

        #endregion

        public AlertType AlertMode { get; set; }

        /// <summary>
        /// The base builder is never given this value; Create applies it directly to the dialog it
        /// constructs.
        /// </summary>
        private bool IsCanceledOnTouchOutside { get; set; }

        private bool IsKeyboardVisible { get; set; }

        /// <summary>
        /// Kept so that Create can hand the text to the custom dialog's OnSetMessage.
        /// </summary>
        private string message;

        private IDialogInterfaceOnDismissListener onDismissListener;
        private bool htmlMessageSupport;
        /// <summary>
        /// The target is null when the constructor's context isn't a BaseActivity. In that case
        /// show-time styling is skipped and clicks report no interaction. Because the reference is
        /// weak, the builder doesn't keep the activity alive.
        /// </summary>
        protected readonly WeakReference wActivity;
        /// <summary>
        /// These handler and resource-id fields are filled only by the resource-id button
        /// overloads. The text overloads leave them untouched, so Create passes zero and null for a
        /// button that was set by text.
        /// </summary>
        private EventHandler<DialogClickEventArgs> positiveButtonEventHandler;
        private EventHandler<DialogClickEventArgs> negativeButtonEventHandler;
        private EventHandler<DialogClickEventArgs> neutralButtonEventHandler;

        private int positiveButtonResId;
        private int negativeButtonResId;
        private int neutralButtonResId;

        private Action<string> linkClicksAction;

        /// <summary>
        /// These flags are applied when the dialog is shown, not at creation, because the buttons
        /// are looked up on the live dialog at that point.
        /// </summary>
        private bool PositiveButtonDisabled { get; set; }
        private bool NeutralButtonDisabled { get; set; }
        private bool NegativeButtonDisabled { get; set; }

        public AlertDialogBuilder(Context context) : base(context)
        {
            this.wActivity = new WeakReference(context as BaseActivity);
        }

        /// <summary>
        /// The base Create is not called. The subclass is built from Context, and the recorded
        /// fields are then replayed onto it.
        /// </summary>
        public override AlertDialog Create()
        {
            CustomAlertDialog alertDialog;
            if (AlertMode == AlertType.ContactUsAutoRespond)
            {
                alertDialog = new AutoRespondAlertDialog(this.Context);
            }
            else if (AlertMode == AlertType.YesNo)
            {
                alertDialog = new YesNoAlertDialog(this.Context);
            }
            else if (AlertMode == AlertType.Update)
            {
                alertDialog = new UpdateAlertDialog(this.Context);
            }
            else
            { // AlertType.WebError
                alertDialog = new WebErrorsAlertDialog(this.Context);
            }

            // A weak reference keeps the dialog's show handler from holding the builder alive
            // after Create returns.
            var thiz = new WeakReference(this);

            EventHandler showHandler = null;
            // Subscribing through a named variable lets the handler remove itself on the first
            // show, so button styling runs once even if the dialog is shown again.
            alertDialog.ShowEvent += showHandler = (sender, e) =>
            {
                Utilities.WeakRefAction<AlertDialogBuilder>(thiz, (builder) =>
                {
                    (sender as AlertDialog).ShowEvent -= showHandler;

                    var activity = builder.wActivity.Target as BaseActivity;
                    // Styling is skipped when the activity is gone or destroyed, since its
                    // Resources supply the text sizes.
                    if (activity == null || activity.IsDestroyed)
                        return;

                    // GetButton can return null for a button slot that was never set, hence each
                    // null check. The width is forced to MatchParent so each button fills its
                    // parent.
                    var btnPositive = (sender as AlertDialog).GetButton((int)DialogButtonType.Positive);
                    if (btnPositive != null)
                    {
                        btnPositive.Enabled = !builder.PositiveButtonDisabled;
                        btnPositive.SetTextSize(ComplexUnitType.Px, activity.Resources.GetDimension(Resource.Dimension.alert_dialog_button_text_size));
                        btnPositive.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                    }

                    var btnNegative = (sender as AlertDialog).GetButton((int)DialogButtonType.Negative);
                    if (btnNegative != null)
                    {
                        btnNegative.Enabled = !builder.NegativeButtonDisabled;
                        btnNegative.SetTextSize(ComplexUnitType.Px, activity.Resources.GetDimension(Resource.Dimension.alert_dialog_button_text_size_negative));
                        btnNegative.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                    }

                    var btnNeutral = (sender as AlertDialog).GetButton((int)DialogButtonType.Neutral);
                    if (btnNeutral != null)
                    {
                        btnNeutral.Enabled = !builder.NeutralButtonDisabled;
                        // The neutral button reuses the negative button's text-size dimension.
                        btnNeutral.SetTextSize(ComplexUnitType.Px, activity.Resources.GetDimension(Resource.Dimension.alert_dialog_button_text_size_negative));
                        btnNeutral.LayoutParameters.Width = LinearLayout.LayoutParams.MatchParent;
                    }
                });
            };

            alertDialog.OnSetHTMLMessageSupport(htmlMessageSupport, linkClicksAction);
            alertDialog.SetPositiveButtonHandler(positiveButtonResId, positiveButtonEventHandler);
            alertDialog.SetNegativeButtonHandler(negativeButtonResId, negativeButtonEventHandler);
            alertDialog.SetNeutralButtonHandler(neutralButtonResId, neutralButtonEventHandler);
            // An empty or null message is skipped, and that includes a message given only by
            // resource id, which never fills this field.
            if (!string.IsNullOrEmpty(message))
            {
                alertDialog.OnSetMessage(message);
            }
            alertDialog.SetCanceledOnTouchOutside(IsCanceledOnTouchOutside);
            if (onDismissListener != null)
            {
                alertDialog.SetOnDismissListener(onDismissListener);
            }

            if (IsKeyboardVisible)
            {
                // StateVisible asks the window to show the soft keyboard when the dialog takes
                // focus.
                alertDialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            }

            return alertDialog;
        }

        public AlertDialogBuilder SetCanceledOnTouchOutside(bool isCanceledOnTouchOutside)
        {
            this.IsCanceledOnTouchOutside = isCanceledOnTouchOutside;
            return this;
        }

        public new AlertDialogBuilder SetTitle(int titleId)
        {
            base.SetTitle(titleId);
            return this;
        }

        public AlertDialogBuilder SetKeyboardVisible(bool isKeyboardVisible)
        {
            this.IsKeyboardVisible = isKeyboardVisible;
            return this;
        }

        public new AlertDialogBuilder SetTitle(string title)
        {
            base.SetTitle(title);
            return this;
        }

        public new AlertDialogBuilder SetMessage(int msgId)
        {
            base.SetMessage(msgId);
            return this;
        }

        public new AlertDialogBuilder SetMessage(string message)
        {
            this.message = message;
            base.SetMessage(message);
            return this;
        }

        /// <summary>
        /// base.Show() builds and shows the dialog. The as-cast yields null if the resulting dialog
        /// isn't a CustomAlertDialog.
        /// </summary>
        public new CustomAlertDialog Show()
        {
            return base.Show() as CustomAlertDialog;
        }

        /// <summary>
        /// The appended lambda runs after the caller's handler and reports user interaction to the
        /// activity. If handler is null, the sum is just that lambda, so a button with no caller
        /// action still reports its clicks.
        /// </summary>
        public AlertDialogBuilder SetPositiveButton(int resId, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetPositiveButton(resId, handler);
            this.positiveButtonResId = resId;
            this.positiveButtonEventHandler = handler;
            this.PositiveButtonDisabled = !enabled;
            return this;
        }


        /// <summary>
        /// Defaults to enabled; the same holds for every two-argument button overload below.
        /// </summary>
        public AlertDialogBuilder SetPositiveButton(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetPositiveButton(resId, handler, true);
        }

        /// <summary>
        /// The text overload forwards the text and the wrapped handler to the base builder and
        /// records only the disabled flag.
        /// </summary>
        public AlertDialogBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetPositiveButton(text, handler);
            this.PositiveButtonDisabled = !enabled;
            return this;
        }

        public AlertDialogBuilder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetPositiveButton(text, handler, true);
        }

        /// <summary>
        /// Same wrapping and recording as the positive resource-id overload, stored in the neutral
        /// fields.
        /// </summary>
        public AlertDialogBuilder SetNeutralButton(int resId, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetNeutralButton(resId, handler);
            this.neutralButtonResId = resId;
            this.neutralButtonEventHandler = handler;
            this.NeutralButtonDisabled = !enabled;
            return this;
        }

        public AlertDialogBuilder SetNeutralButton(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetNeutralButton(resId, handler, true);
        }

        public AlertDialogBuilder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetNeutralButton(text, handler);
            this.NeutralButtonDisabled = !enabled;
            return this;
        }

        public AlertDialogBuilder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetNeutralButton(text, handler, true);
        }

        /// <summary>
        /// Same wrapping and recording as the positive resource-id overload, stored in the negative
        /// fields.
        /// </summary>
        public AlertDialogBuilder SetNegativeButton(int resId, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetNegativeButton(resId, handler);
            this.negativeButtonResId = resId;
            this.negativeButtonEventHandler = handler;
            this.NegativeButtonDisabled = !enabled;
            return this;
        }

        public AlertDialogBuilder SetNegativeButton(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetNegativeButton(resId, handler, true);
        }

        public AlertDialogBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler, bool enabled)
        {
            handler += (sender, e) =>
			{
				Utilities.WeakRefAction<BaseActivity>(this.wActivity, act =>
				{
					act.OnUserInteraction();
				});
			};

            base.SetNegativeButton(text, handler);
            this.NegativeButtonDisabled = !enabled;
            return this;
        }

        public AlertDialogBuilder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            return this.SetNegativeButton(text, handler, true);
        }

        public new AlertDialogBuilder SetCancelable(bool cancelable)
        {
            base.SetCancelable(cancelable);
            return this;
        }

        public new AlertDialogBuilder SetView(View view)
        {
            base.SetView(view);
            return this;
        }

        /// <summary>
        /// Recorded because Create constructs the dialog itself rather than through the base
        /// builder, so it must attach the listener again.
        /// </summary>
        public override AlertDialog.Builder SetOnDismissListener(IDialogInterfaceOnDismissListener onDismissListener)
        {
            this.onDismissListener = onDismissListener;
            return base.SetOnDismissListener(onDismissListener);
        }

        /// <summary>
        /// These values are only stored; Create passes both to OnSetHTMLMessageSupport, and
        /// linkClicksAction may stay null.
        /// </summary>
        public void SetHTMLMessageSupport(bool htmlMessageSupport, Action<string> linkClicksAction = null)
        {
            this.htmlMessageSupport = htmlMessageSupport;
            this.linkClicksAction = linkClicksAction;
        }

        /// <summary>
        /// Does nothing unless sender is an AlertDialog. Otherwise it hands the dialog to
        /// PineConeApp.BlockingAction, whose callback runs action against the weakly held activity
        /// cast to T. If the activity is gone, or its Application isn't a PineConeApp, the
        /// null-conditionals skip the call.
        /// </summary>
        public void BlockingAction<T>(object sender, Action<T> action) where T : BaseActivity
        {
            var dialogSender = sender as AlertDialog;
            if (dialogSender == null)
                return;
            ((this.wActivity.Target as BaseActivity)?.Application as PineConeApp)?.BlockingAction<AlertDialog>(
                d => { Utilities.WeakRefAction<T>(this.wActivity, action); }, dialogSender);
        }
    }
}
