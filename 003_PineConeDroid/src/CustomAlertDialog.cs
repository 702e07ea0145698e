using System;
using Android.App;
using Android.Content;
using Android.Text;

namespace PineCone.Droid
{
    /// <summary>
    /// Base of the app's dialogs, which AlertDialogBuilder fills: message, and the positive,
    /// negative and neutral buttons given by string resource id.
    /// </summary>
    public class CustomAlertDialog : AlertDialog
    {
        private bool htmlMessageSupport;

        public CustomAlertDialog(Context context) : base(context)
        {
        }

        /// <summary>
        /// With HTML support the message is shown as formatted HTML.
        /// </summary>
        public void OnSetHTMLMessageSupport(bool htmlMessageSupport, Action<string> linkClicksAction)
        {
            this.htmlMessageSupport = htmlMessageSupport;
        }

        public void OnSetMessage(string message)
        {
            if (htmlMessageSupport)
            {
                SetMessage(Html.FromHtml(message, FromHtmlOptions.ModeLegacy));
            }
            else
            {
                SetMessage(message);
            }
        }

        /// <summary>
        /// A resource id of 0 means no such button.
        /// </summary>
        public void SetPositiveButtonHandler(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            if (resId != 0)
            {
                SetButton((int)DialogButtonType.Positive, Context.GetString(resId), handler);
            }
        }

        public void SetNegativeButtonHandler(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            if (resId != 0)
            {
                SetButton((int)DialogButtonType.Negative, Context.GetString(resId), handler);
            }
        }

        public void SetNeutralButtonHandler(int resId, EventHandler<DialogClickEventArgs> handler)
        {
            if (resId != 0)
            {
                SetButton((int)DialogButtonType.Neutral, Context.GetString(resId), handler);
            }
        }
    }
}
