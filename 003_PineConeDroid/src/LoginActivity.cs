using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Sign-in screen.
    /// </summary>
    [Activity]
    public class LoginActivity : BaseActivity
    {
    }
}
