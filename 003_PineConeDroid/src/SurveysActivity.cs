using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Available surveys and survey history.
    /// </summary>
    [Activity]
    public class SurveysActivity : BaseActivity
    {
    }
}
