using System;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
	/// <summary>
	/// Password-recovery step that offers the ways the member's data allows (security question,
	/// code to the phone) and moves on to the chosen one.
	/// </summary>
	public class ForgotRecoveryModeSelectionScreen : ForgotScreenHelper
	{
		readonly ForgotSecurityQuestionScreen securityQuestionScreen;
		readonly ForgotPhoneModeSelectionScreen phoneModeSelectionScreen;
		readonly RadioGroup recoveryModeRadioGroup;
		readonly RadioButton securityQuestionRadioButton;
		readonly RadioButton phoneNumberRadioButton;

		public ForgotRecoveryModeSelectionScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotSecurityQuestionScreen securityQuestionScreen, ForgotPhoneModeSelectionScreen phoneModeSelectionScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			BackButton = layout.FindViewById<Button>(Resource.Id.backButton);
			recoveryModeRadioGroup = layout.FindViewById<RadioGroup>(Resource.Id.recoveryModeRadioGroup);
			securityQuestionRadioButton = layout.FindViewById<RadioButton>(Resource.Id.securityQuestionRadioButton);
			phoneNumberRadioButton = layout.FindViewById<RadioButton>(Resource.Id.phoneNumberRadioButton);

			this.securityQuestionScreen = securityQuestionScreen;
			this.phoneModeSelectionScreen = phoneModeSelectionScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		/// <summary>
		/// The flags come from the user id check; at least one of them is set here. The first way
		/// offered is chosen.
		/// </summary>
		public override void OnResume(ForgotScreenHelper previousScreen = null)
		{
			base.OnResume(previousScreen);

			var details = Activity.DataProvider.ForgotPasswordResponseAdditionalDetails;
			securityQuestionRadioButton.Visibility = details.IsSecurityQnExistsFlag ? ViewStates.Visible : ViewStates.Gone;
			phoneNumberRadioButton.Visibility = details.IsPhoneExistsFlag ? ViewStates.Visible : ViewStates.Gone;
			recoveryModeRadioGroup.Check(details.IsSecurityQnExistsFlag ? Resource.Id.securityQuestionRadioButton : Resource.Id.phoneNumberRadioButton);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			if (recoveryModeRadioGroup.CheckedRadioButtonId == Resource.Id.securityQuestionRadioButton)
			{
				securityQuestionScreen.OnResume(this);
			}
			else
			{
				phoneModeSelectionScreen.OnResume(this);
			}
		}
	}
}
