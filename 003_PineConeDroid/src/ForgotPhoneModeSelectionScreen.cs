/*
 * Turns the checked radio button into a recovery mode and asks the web service to send a security
 * code that way, with the loading state shown until the result returns. ForgotUserActivity calls
 * OperationFinishAction on the current screen, and it reacts only to that send operation. Success
 * resumes the code-verification screen; failure shows the server's message under the choices.
 */
using System;
using Android.Views;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid
{
	/// <summary>
	/// Password-recovery step that has a security code sent to the member's phone, by text
	/// message or by voice call, and moves on to entering it.
	/// </summary>
	public class ForgotPhoneModeSelectionScreen : ForgotScreenHelper
	{
		readonly ForgotSecurityCodeVerificationScreen securityCodeVerificationScreen;
		readonly RadioGroup phoneModeRadioGroup;
		readonly TextView errorTextView;

		public ForgotPhoneModeSelectionScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotSecurityCodeVerificationScreen securityCodeVerificationScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			BackButton = layout.FindViewById<Button>(Resource.Id.backButton);
			phoneModeRadioGroup = layout.FindViewById<RadioGroup>(Resource.Id.phoneModeRadioGroup);
			errorTextView = layout.FindViewById<TextView>(Resource.Id.errorTextView);

			this.securityCodeVerificationScreen = securityCodeVerificationScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			// The previous error is hidden before each new attempt, so a stale message does not
			// stay visible while the request runs.
			errorTextView.Visibility = ViewStates.Gone;

			// Text message is the default: any state other than the voice-call button, including
			// none checked, picks MobileTextPwdRecovery.
			var recoveryMode = phoneModeRadioGroup.CheckedRadioButtonId == Resource.Id.voiceCallRadioButton
				? RecoveryModeType.MobileVoicePwdRecovery
				: RecoveryModeType.MobileTextPwdRecovery;

			Activity.ShowLoading();
			Activity.StartWebOpeartion(DataTransmissionOperation.SendSecurityCodeViaPhoneNumber, () =>
			{
				Activity.DataProvider.WebService.SendSecurityCodeViaPhoneNumberRequest(recoveryMode);
			});
		}

		public override void OperationFinishAction(DataTransmissionResult result)
		{
			if (result.OperationType == DataTransmissionOperation.SendSecurityCodeViaPhoneNumber)
			{
				Activity.HideLoading();

				if (result.Status == DataTransmissionStatus.Success)
				{
					securityCodeVerificationScreen.OnResume(this);
				}
				else
				{
					errorTextView.Visibility = ViewStates.Visible;
					errorTextView.Text = Activity.ResultMessage(result);
				}
			}
		}
	}
}
