/*
 * Asks for a user id and rejects an empty field locally with a mandatory-field message and the
 * error border; otherwise it sends a validate-user request through the activity. On a successful
 * ValidateUser result it reads the recovery flags from the data provider. With neither a phone nor
 * a security question on record it goes to the date-of-birth screen, otherwise to recovery-mode
 * selection, passing itself as previous. Failures show the server message without the border.
 */
using System;
using Android.Text;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
	public class ForgotUserIdVerificationScreen : ForgotScreenHelper
	{
		readonly ForgotRecoveryModeSelectionScreen forgotRecoveryModeSelectionScreen;
		readonly ForgotDateOfBirthScreen forgotDateOfBirthScreen;
		CustomEditText userIdEditText;
		TextView errorTextView;

		public ForgotUserIdVerificationScreen(ForgotUserActivity forgotUserActivity, Android.Views.View layout, ForgotRecoveryModeSelectionScreen forgotRecoveryModeSelectionScreen, ForgotDateOfBirthScreen forgotDateOfBirthScreen)
			: base(forgotUserActivity, layout)
		{
			// These button and error-text ids are the same ones the email validation screen uses.
			NextButton = layout.FindViewById<Button>(Resource.Id.forgot_user_email_validation_activity_next_button);
			BackButton = layout.FindViewById<Button>(Resource.Id.forgot_user_email_validation_activity_error_screen_back_button);
			userIdEditText = layout.FindViewById<CustomEditText>(Resource.Id.forgot_user_id_verification_screen_user_id_edit_text);
			// Only the empty-field error sets the border, so typing clears that error, while a
			// server error stays until Next is pressed again.
			userIdEditText.EditTextView.TextChanged += (sender, args) =>
			{
				if (userIdEditText.ErrorBorder == true)
				{
					this.HideErrorText();
				}
			};
			errorTextView = layout.FindViewById<TextView>(Resource.Id.forgot_user_email_validation_activity_error_textview);

			this.forgotRecoveryModeSelectionScreen = forgotRecoveryModeSelectionScreen;
			this.forgotDateOfBirthScreen = forgotDateOfBirthScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			// A stale error is cleared first, since IsUserIdValid only shows errors and never
			// hides them.
			this.HideErrorText();

			if (this.IsUserIdValid())
			{
				Activity.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ForgotUserIdVerification");

				Activity.ShowLoading();

				Activity.StartWebOpeartion(DataTransmissionOperation.ValidateUser, () =>
				{
					Activity.DataProvider.WebService.ValidateUserNameRequest(userIdEditText.EditTextView.Text);
				});
			}
		}

		public override void OperationFinishAction(DataTransmissionResult result)
		{
			var operationType = result.OperationType;

			if (operationType == DataTransmissionOperation.ValidateUser)
			{
				this.OnValidateUserFinishAction(result.Status, result.Code, result.Message);
			}
		}

		/// <summary>
		/// Protected and virtual, so a derived screen can replace this routing.
		/// </summary>
		protected virtual void OnValidateUserFinishAction(DataTransmissionStatus status, int code, string message)
		{
			Activity.HideLoading();

			if (status == DataTransmissionStatus.Success)
			{
				var isPhoneExist = Activity.DataProvider.ForgotPasswordResponseAdditionalDetails.IsPhoneExistsFlag;
				var isSecurityQuestionExist = Activity.DataProvider.ForgotPasswordResponseAdditionalDetails.IsSecurityQnExistsFlag;

				// The date-of-birth path is taken only when both flags are false; for example,
				// phone true and question false leads to the selection screen.
				if (isPhoneExist == false && isSecurityQuestionExist == false)
				{
					forgotDateOfBirthScreen.OnResume(this);
				}
				else
				{
					forgotRecoveryModeSelectionScreen.OnResume(this);
				}
			}
			else
			{
				this.ShowErrorText(message);
			}
		}

		/// <summary>
		/// Only null or empty text fails, so a whitespace id such as "  " passes. The method
		/// returns true exactly when no message was set.
		/// </summary>
		bool IsUserIdValid()
		{
			string errorMessage = null;

			if (string.IsNullOrEmpty(userIdEditText.EditTextView.Text))
			{
				errorMessage = Activity.GetString(Resource.String.user_details_page_mandatory_fields_error);
			}
			if (!string.IsNullOrEmpty(errorMessage))
			{
				ShowErrorText(errorMessage, true);
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		void ShowErrorText(string errorMessage, bool showErrorBorder = false)
		{
			this.errorTextView.Visibility = Android.Views.ViewStates.Visible;
			this.errorTextView.Text = errorMessage;
			userIdEditText.ErrorBorder = showErrorBorder;
		}

		void HideErrorText()
		{
			// Gone removes the error line's space, unlike the Invisible used by the email screen.
			this.errorTextView.Visibility = Android.Views.ViewStates.Gone;
			userIdEditText.ErrorBorder = false;
		}
	}
}
