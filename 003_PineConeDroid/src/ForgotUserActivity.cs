using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Recovery of a forgotten user id or password.
    /// </summary>
    [Activity]
    public class ForgotUserActivity : BaseActivity
    {
    }
}
