using Android.Content;

namespace PineCone.Droid
{
    /// <summary>
    /// A question with Yes and No buttons.
    /// </summary>
    public class YesNoAlertDialog : CustomAlertDialog
    {
        public YesNoAlertDialog(Context context) : base(context)
        {
        }
    }
}
