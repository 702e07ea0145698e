using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Unsubscribe screen.
    /// </summary>
    [Activity]
    public class UnsubscribeActivity : BaseActivity
    {
    }
}
