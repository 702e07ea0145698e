using Android.Content;

namespace PineCone.Droid
{
    /// <summary>
    /// The dialog that shows a contact-us automatic response.
    /// </summary>
    public class AutoRespondAlertDialog : CustomAlertDialog
    {
        public AutoRespondAlertDialog(Context context) : base(context)
        {
        }
    }
}
