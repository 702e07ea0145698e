using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Contact-us request screen.
    /// </summary>
    [Activity]
    public class ContactUsActivity : BaseActivity
    {
    }
}
