using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Home screen of a signed-in member.
    /// </summary>
    [Activity]
    public class HomeActivity : BaseActivity
    {
    }
}
