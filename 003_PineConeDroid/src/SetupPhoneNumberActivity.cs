using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Phone number setup that a sign-in can require.
    /// </summary>
    [Activity]
    public class SetupPhoneNumberActivity : BaseActivity
    {
    }
}
