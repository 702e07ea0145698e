using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// The member's recent point activity.
    /// </summary>
    [Activity]
    public class RecentActivitiesActivity : BaseActivity
    {
    }
}
