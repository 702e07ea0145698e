using Android.Content;

namespace PineCone.Droid
{
    /// <summary>
    /// The dialog that offers an app update.
    /// </summary>
    public class UpdateAlertDialog : CustomAlertDialog
    {
        public UpdateAlertDialog(Context context) : base(context)
        {
        }
    }
}
