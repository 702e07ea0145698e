/*
 * Offers the first choice of the forgot flow through a radio group. On Next it resumes one of the
 * two screens given to the constructor, passing itself as the previous screen.
 */
using System;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
	/// <summary>
	/// First step of the forgot flow: the member chooses between the user id and the password.
	/// </summary>
	public class ForgotMainScreen : ForgotScreenHelper
	{
		readonly ForgotUserEmailValidationScreen userEmailValidationScreen;
		readonly ForgotUserIdVerificationScreen userIdVerificationScreen;
		readonly RadioGroup userIdAndPasswordRadioGroup;

		public ForgotMainScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotUserEmailValidationScreen userEmailValidationScreen, ForgotUserIdVerificationScreen userIdVerificationScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			userIdAndPasswordRadioGroup = layout.FindViewById<RadioGroup>(Resource.Id.forgotUserIdAndPasswordRadioGroup);

			this.userEmailValidationScreen = userEmailValidationScreen;
			this.userIdVerificationScreen = userIdVerificationScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			// Only the user-id button leads to e-mail validation. Any other state, including none
			// checked (id -1), falls to user-id verification.
			if (userIdAndPasswordRadioGroup.CheckedRadioButtonId == Resource.Id.forgotUserIdRadioButton)
			{
				userEmailValidationScreen.OnResume(this);
			}
			else
			{
				userIdVerificationScreen.OnResume(this);
			}
		}
	}
}
