/*
 * Sets a new password in one of two ways, chosen by an int intent extra. A forced reset shows the
 * password form at once. An e-mailed link is first validated with the server, and then either the
 * form or the invalid-link message appears. Password update results go to the fragment, while
 * expired sessions and all other results go to the base. After the change, user data is cleared
 * and the sign-in screen opens in a fresh task.
 */
using Android.App;
using Android.Content;
using Android.OS;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// New password, either from an e-mailed reset link or because a sign-in requires it. Either
    /// way the member then signs in again, as after any password change; Back also leads to the
    /// sign-in.
    /// </summary>
    [Activity]
    public class ResetPasswordActivity : BaseActivity, MyProfilePasswordFragment.IOnPasswordActionListener
    {
        /// <summary>
        /// Intent extra key; its value is a PasswordResetType stored as an int.
        /// </summary>
        public const string ExtraPasswordResetType = "com.example.panelapp.ResetPasswordActivity.EXTRA_PASSWORD_RESET_TYPE";

        public enum PasswordResetType
        {
            EmailLink,
            ForceReset
        }

        private MyProfilePasswordFragment fragment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ResetPasswordActivity);
            fragment = FragmentManager.FindFragmentById(Resource.Id.passwordFragment) as MyProfilePasswordFragment;
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);

            // A missing extra gives -1, which matches neither value (EmailLink is 0 and ForceReset
            // is 1 by declaration order), so neither branch runs.
            var resetType = (PasswordResetType)Intent.GetIntExtra(ExtraPasswordResetType, -1);
            if (resetType == PasswordResetType.ForceReset)
            {
                fragment.PasswordType = MyProfilePasswordFragment.PasswordFlowType.ForceReset;
                fragment.ShowValidScreen();
            }
            else if (resetType == PasswordResetType.EmailLink)
            {
                // The link that RegionActivity stored is checked first: valid, the form for the
                // new password; invalid or used, the fragment's invalid-link message.
                fragment.PasswordType = MyProfilePasswordFragment.PasswordFlowType.ResetViaEmail;
                ShowLoading();
                // The request method is passed directly as the operation's action, since it takes
                // no arguments.
                StartWebOpeartion(DataTransmissionOperation.ValidatePasswordLink, DataProvider.WebService.ValidatePasswordLinkRequest);
            }
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            if (result.OperationType == DataTransmissionOperation.ValidatePasswordLink)
            {
                // Validation always hides loading here, and a result of any status other than
                // success, an expired session included, shows as an invalid link.
                HideLoading();
                if (result.Status == DataTransmissionStatus.Success)
                {
                    fragment.ShowValidScreen();
                }
                else
                {
                    fragment.ShowInvalidLinkMessage(ResultMessage(result));
                }
            }
            else if (result.OperationType == DataTransmissionOperation.PasswordUpdate && result.Status != DataTransmissionStatus.SessionExpired && result.Status != DataTransmissionStatus.SessionExpiredInDays)
            {
                HideLoading();
                fragment.OnPasswordUpdatedRequestFinished(result.Status == DataTransmissionStatus.Success, ResultMessage(result));
            }
            else
            {
                // Anything else, including expired sessions on an update, goes to the base.
                base.OperationFinishedAction(result);
            }
        }

        public void OnPasswordUpdateRequest(string oldPassword, string newPassword, PasswordOperation operation)
        {
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.PasswordUpdate, () => DataProvider.WebService.PasswordUpdateRequest(oldPassword, newPassword, operation));
        }

        public void OnLogoutRequired()
        {
            // Clears stored user data first; NewTask with ClearTask leaves the sign-in screen
            // alone in the task.
            AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
            StartActivity(new Intent(this, typeof(LoginActivity)).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask));
            Finish();
        }

        public void OnBackRequired()
        {
            // Back runs the whole logout, so user data is cleared as well.
            OnLogoutRequired();
        }
    }
}
