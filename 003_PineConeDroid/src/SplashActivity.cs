using Android.App;
using Android.OS;

namespace PineCone.Droid
{
    /// <summary>
    /// Start-up screen shown once a region is chosen.
    /// </summary>
    [Activity]
    public class SplashActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SplashScreen);
        }
    }
}
