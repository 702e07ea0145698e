/*
 * Reads the code typed into a CustomEditText, sends it trimmed for validation, and on success
 * gives the shared e-mail-sent screen its description before resuming it. Empty input is rejected
 * locally with the mandatory-field message and an error border. Server failures show only the
 * message, since ShowErrorText defaults to no border. ForgotUserActivity delivers results through
 * OperationFinishAction, which is filtered to the validation operation.
 */
using System;
using Android.Views;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid
{
	/// <summary>
	/// Password-recovery step that checks the security code sent to the member's phone; the server
	/// then e-mails the reset link.
	/// </summary>
	public class ForgotSecurityCodeVerificationScreen : ForgotScreenHelper
	{
		readonly ForgotEmailIsSentScreen emailIsSentScreen;
		readonly CustomEditText codeEditText;
		readonly TextView errorTextView;

		public ForgotSecurityCodeVerificationScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotEmailIsSentScreen emailIsSentScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			BackButton = layout.FindViewById<Button>(Resource.Id.backButton);
			codeEditText = layout.FindViewById<CustomEditText>(Resource.Id.inputCodeEditText);
			errorTextView = layout.FindViewById<TextView>(Resource.Id.errorTextView);

			this.emailIsSentScreen = emailIsSentScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			// Whitespace-only input counts as empty, which matches the Trim applied to what is
			// sent.
			if (string.IsNullOrWhiteSpace(codeEditText.EditTextView.Text))
			{
				ShowErrorText(Activity.GetString(Resource.String.user_details_page_mandatory_fields_error), true);
				return;
			}

			errorTextView.Visibility = ViewStates.Gone;
			codeEditText.ErrorBorder = false;

			Activity.FirebaseAnalyticsManager.LogEventActionClick(Activity, PineCone.Helper.Constants.ActionForgotPasswordOTPVerification);

			Activity.ShowLoading();
			Activity.StartWebOpeartion(DataTransmissionOperation.ValidateSecurityCode, () =>
			{
				// The text is read again inside the callback and trimmed, so " 1234 " is sent as
				// "1234".
				Activity.DataProvider.WebService.ValidateSecurityCodeRequest(codeEditText.EditTextView.Text.Trim());
			});
		}

		public override void OperationFinishAction(DataTransmissionResult result)
		{
			if (result.OperationType == DataTransmissionOperation.ValidateSecurityCode)
			{
				Activity.HideLoading();

				if (result.Status == DataTransmissionStatus.Success)
				{
					emailIsSentScreen.DescriptionText = Activity.GetString(Resource.String.forgot_description_2);
					emailIsSentScreen.EmailText = null;
					emailIsSentScreen.OnResume(this);
				}
				else
				{
					ShowErrorText(Activity.ResultMessage(result));
				}
			}
		}

		void ShowErrorText(string errorMessage, bool showErrorBorder = false)
		{
			errorTextView.Visibility = ViewStates.Visible;
			errorTextView.Text = errorMessage;
			// The border follows the flag on every call, so a server error clears a border left by
			// an earlier empty-input error.
			codeEditText.ErrorBorder = showErrorBorder;
		}
	}
}
