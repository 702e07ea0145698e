using Android.App;
using Android.Content;
using Android.OS;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Start-up screen shown once a region is chosen: loads the panel, admin values and security
    /// questions, then checks a signed-in member's session before the screen after sign-in;
    /// anyone else goes to sign-in. Started by a tapped push with a link, it opens the link instead.
    /// </summary>
    [Activity]
    public class SplashActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SplashScreen);
            StartWebOpeartion(DataTransmissionOperation.GetOnLoadApis, () => DataProvider.WebService.GetOnLoadApisRequest());
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            if (result.Status != DataTransmissionStatus.Success)
            {
                base.OperationFinishedAction(result);
            }
            else if (result.OperationType == DataTransmissionOperation.GetOnLoadApis && DataProvider.IsPanelistLogged)
            {
                StartWebOpeartion(DataTransmissionOperation.ValidateSession, () => DataProvider.WebService.ValidateSessionRequest());
            }
            else
            {
                // A tapped push's link opens as a link does, through the app's link filter.
                var link = Intent.GetStringExtra(Constants.FcmDataKeyUrlLink);
                StartActivity(!string.IsNullOrEmpty(link) ? new Intent(Intent.ActionView, Android.Net.Uri.Parse(link))
                    : DataProvider.IsPanelistLogged ? PrepareNextActivityAfterLogin(Intent, null, null) : new Intent(this, typeof(LoginActivity)));
                Finish();
            }
        }
    }
}
