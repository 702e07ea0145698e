using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// The member's profile.
    /// </summary>
    [Activity]
    public class ProfileActivity : BaseActivity
    {
    }
}
