using System.Collections.Generic;
using Android.App;
using Android.OS;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Recovery of a forgotten user id or password: one screen of the flow at a time, each over
    /// one sub-layout of the activity's layout.
    /// </summary>
    [Activity]
    public class ForgotUserActivity : BaseActivity
    {
        /// <summary>
        /// The screens shown so far, the current one last, so Back can return through them.
        /// </summary>
        readonly List<ForgotScreenHelper> shownScreens = new List<ForgotScreenHelper>();

        /// <summary>
        /// Set by the screen that resumes; a screen shown before is resumed by Back, and the
        /// screens after it are dropped.
        /// </summary>
        public ForgotScreenHelper CurrentScreen
        {
            get => shownScreens.Count > 0 ? shownScreens[shownScreens.Count - 1] : null;
            set
            {
                int index = shownScreens.IndexOf(value);
                if (index >= 0)
                {
                    shownScreens.RemoveRange(index + 1, shownScreens.Count - index - 1);
                }
                else
                {
                    shownScreens.Add(value);
                }
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ForgotUserActivity);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);

            var emailIsSentScreen = new ForgotEmailIsSentScreen(this, FindViewById(Resource.Id.forgotLayoutEmailIsSent));
            var securityQuestionScreen = new ForgotSecurityQuestionScreen(this, FindViewById(Resource.Id.forgotLayoutSecurityQuestion), emailIsSentScreen);
            var securityCodeVerificationScreen = new ForgotSecurityCodeVerificationScreen(this, FindViewById(Resource.Id.forgotLayoutSecurityCodeVerification), emailIsSentScreen);
            var phoneModeSelectionScreen = new ForgotPhoneModeSelectionScreen(this, FindViewById(Resource.Id.forgotLayoutPhoneModeSelection), securityCodeVerificationScreen);
            var recoveryModeSelectionScreen = new ForgotRecoveryModeSelectionScreen(this, FindViewById(Resource.Id.forgotLayoutRecoveryModeSelection), securityQuestionScreen, phoneModeSelectionScreen);
            var dateOfBirthScreen = new ForgotDateOfBirthScreen(this, FindViewById(Resource.Id.forgotLayoutDateOfBirth), emailIsSentScreen);
            var userIdVerificationScreen = new ForgotUserIdVerificationScreen(this, FindViewById(Resource.Id.forgotLayoutUserIdVerification), recoveryModeSelectionScreen, dateOfBirthScreen);
            var userEmailValidationScreen = new ForgotUserEmailValidationScreen(this, FindViewById(Resource.Id.forgotLayoutUserEmailValidation), emailIsSentScreen);

            new ForgotMainScreen(this, FindViewById(Resource.Id.forgotLayoutMain), userEmailValidationScreen, userIdVerificationScreen).OnResume();
        }

        /// <summary>
        /// Back resumes the screen shown before the current one (hiding the current one), or
        /// closes the activity on the first screen.
        /// </summary>
        public override void OnBackPressed()
        {
            if (shownScreens.Count > 1)
            {
                shownScreens[shownScreens.Count - 2].OnResume(CurrentScreen);
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Every web result goes to the screen that is shown, which started the request.
        /// </summary>
        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            CurrentScreen.OperationFinishAction(result);
        }
    }
}
