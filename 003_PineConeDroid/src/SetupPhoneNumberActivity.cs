using System;
using Android.App;
using Android.Content;
using Android.OS;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Phone number setup that a sign-in can require: the contact section in its setup state. Once
    /// the number is saved, the screen after sign-in follows; Back closes the app.
    /// </summary>
    [Activity]
    public class SetupPhoneNumberActivity : BaseActivity, MyProfileContactFragment.IOnContactActionListener
    {
        private MyProfileContactFragment fragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SetupPhoneNumberActivity);
            fragment = FragmentManager.FindFragmentById(Resource.Id.contactFragment) as MyProfileContactFragment;
            fragment.UpdateViewsWithCurrentState(MyProfileContactFragment.State.ForceSetup);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
        }

        public override void OnBackPressed()
        {
            CloseApp();
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            if (result.OperationType == DataTransmissionOperation.PhoneUpdate && result.Status != DataTransmissionStatus.SessionExpired && result.Status != DataTransmissionStatus.SessionExpiredInDays)
            {
                HideLoading();
                fragment.OnPhoneUpdateOperationFinished(result.Status == DataTransmissionStatus.Success, ResultMessage(result));
            }
            else
            {
                base.OperationFinishedAction(result);
            }
        }

        public void OnPhoneUpdateRequest(string phoneNumber, bool isMobile, string verificationCode)
        {
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.PhoneUpdate, () => DataProvider.WebService.PhoneUpdateRequest(phoneNumber, isMobile, verificationCode));
        }

        /// <summary>
        /// The setup state offers no e-mail change.
        /// </summary>
        public void OnEmailUpdateRequest(string newEmail)
        {
        }

        public void OnEmailUpdatedSuccessfully()
        {
        }

        /// <summary>
        /// Both requirements are met by the saved number; the screen after sign-in is chosen anew.
        /// </summary>
        public void OnPhoneUpdatedSuccessfully()
        {
            DataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsSetupPhoneNumberRequired, false);
            DataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsForcePhoneUpdateRequired, false);
            StartActivity(PrepareNextActivityAfterLogin(Intent, null, null));
            Finish();
        }
    }
}
