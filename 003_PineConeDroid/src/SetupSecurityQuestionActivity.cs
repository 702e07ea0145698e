/*
 * Forced security question setup screen. It puts the fragment in ForceSetup state, and the
 * fragment reports the user's choice through the listener methods. Each of those shows the loading
 * indicator and starts a set or an update web operation. Both results come back through
 * OperationFinishedAction to HandleSecurityQuestionRequest. Success clears the setup-required flag
 * and replaces this screen with the after-login screen; failure shows the message on the fragment.
 * Back closes the app, so the setup can't be left by going back.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using PineCone.Service;

namespace PineCone.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/Pinecone.AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class SetupSecurityQuestionActivity : BaseActivity, MyProfileSecurityQuestionFragment.IOnSecurityQuestionActionListener
    {
        MyProfileSecurityQuestionFragment fragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ActivitySetupSecurityQuestion);
            InitializeViews();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        public override void OnBackPressed()
        {
            CloseApp();
        }

        /// <summary>
        /// Only the two security question operations are handled here; any other result goes to the
        /// base class.
        /// </summary>
        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            switch (result.OperationType)
            {
                case DataTransmissionOperation.SetSecurityQuestion:        
                    OnSetSecurityQuestionFinishAction(result.Status, result.Code, result.Message);
                    break;
                case DataTransmissionOperation.UpdateSecurityQuestion:        
                    OnUpdateSecurityQuestionFinishAction(result.Status, result.Code, result.Message);
                    break;
                default:        
                    base.OperationFinishedAction(result);
                    break;
            }
        }

        void InitializeViews()
        {
            // The fragment comes from the layout just set, so SetContentView must run before this.
            fragment = this.FragmentManager.FindFragmentById(Resource.Id.securityQuestionFragment) as MyProfileSecurityQuestionFragment;
            fragment.UpdateViewsWithCurrentState(MyProfileSecurityQuestionFragment.State.ForceSetup);

            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
        }

        void OnSetSecurityQuestionFinishAction(DataTransmissionStatus status, int code, string message)
        {
            HandleSecurityQuestionRequest(status, code, message);
        }

        void OnUpdateSecurityQuestionFinishAction(DataTransmissionStatus status, int code, string message)
        {
            HandleSecurityQuestionRequest(status, code, message);
        }

        void HandleSecurityQuestionRequest(DataTransmissionStatus status, int code, string message)
        {
            // The loading indicator shown by either request method is hidden for both outcomes.
            HideLoading();

            if (status == DataTransmissionStatus.Success)
            {
                // Only the question flag is cleared; the phone-number flag set with it by the
                // Forcesetup link stays as it is.
                DataProvider.PersistentSettings.SetBoolProperty(PineCone.Helper.Constants.PrefsSetupSecurityQuestionRequired, false);

                Intent next = PrepareNextActivityAfterLogin(Intent, null, null);

                StartActivity(next);
                // Finished so that back navigation can't return to the setup.
                Finish();

            }
            else
            {
                // On failure the user stays here and can submit again.
                fragment.ShowErrorBorders(message, false);
            }
        }

        public void OnSetSecurityQuestionRequest(string questionId, string answer)
        {
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.SetSecurityQuestion, () =>
            {
                DataProvider.WebService.SetSecurityQuestion(questionId, answer);
            });
        }

        public void OnUpdateSecurityQuestionRequest(string questionId, string answer)
        {
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.UpdateSecurityQuestion, () =>
            {
                DataProvider.WebService.UpdateSecurityQuestion(questionId, answer);
            });
        }
    }
}
