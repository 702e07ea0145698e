using Android.Content;

namespace PineCone.Droid
{
    /// <summary>
    /// The dialog that shows a failed web request's message.
    /// </summary>
    public class WebErrorsAlertDialog : CustomAlertDialog
    {
        public WebErrorsAlertDialog(Context context) : base(context)
        {
        }
    }
}
