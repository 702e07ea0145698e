/*
 * Collects an email address, checks its format locally, and then sends a forgot-user-id request
 * through the activity's web operation. When the result reaches OperationFinishAction, success
 * fills the confirmation screen's description and email and shows it with this screen as previous.
 * Failure shows the server message under the field. The error is cleared when the field is edited
 * while the error border is on.
 */
using System;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Text.Style;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
	public class ForgotUserEmailValidationScreen : ForgotScreenHelper
	{
		CustomEditText emailEditText;
		readonly ForgotEmailIsSentScreen emailIsSentScreen;
		readonly TextView errorTextView;

		public ForgotUserEmailValidationScreen(ForgotUserActivity forgotUserActivity, Android.Views.View layout, ForgotEmailIsSentScreen emailIsSentScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.forgot_user_email_validation_activity_next_button);
			BackButton = layout.FindViewById<Button>(Resource.Id.forgot_user_email_validation_activity_error_screen_back_button);
			errorTextView = layout.FindViewById<TextView>(Resource.Id.forgot_user_email_validation_activity_error_textview);
			emailEditText = layout.FindViewById<CustomEditText>(Resource.Id.forgot_user_email_validation_activity_email_address_edit_text);
			// Clearing on typing is tied to the error border, not to whether the error text is
			// visible.
			emailEditText.EditTextView.TextChanged += (sender, args) =>
			{
				if (emailEditText.ErrorBorder == true)
				{
					this.HideErrorText();
				}
			};

			this.emailIsSentScreen = emailIsSentScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			// The format check runs before any loading or analytics, so invalid input never starts
			// a request.
			if (Utilities.IsValidEmail(emailEditText.EditTextView.Text))
			{
				this.HideErrorText();

				Activity.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ForgotUserEmailValidation");

				Activity.ShowLoading();

				// The field text is read inside the lambda, so the request takes whatever the
				// field holds when StartWebOpeartion invokes it.
				Activity.StartWebOpeartion(DataTransmissionOperation.ForgotUserId, () =>
				{
					Activity.DataProvider.WebService.ForgotUserIdRequest(emailEditText.EditTextView.Text);
				});
			}
			else
			{
				// Empty or whitespace text such as "   " gets the mandatory-field message; other
				// bad input such as "abc" gets the invalid-email message.
				this.ShowErrorText(Activity.GetString(string.IsNullOrWhiteSpace(emailEditText.EditTextView.Text) ? Resource.String.user_details_page_mandatory_fields_error : Resource.String.error_invalid_email));
			}
		}

		public override void OperationFinishAction(DataTransmissionResult result)
		{
			var operationType = result.OperationType;

			// Results of other operation types are ignored by this screen.
			if (operationType == DataTransmissionOperation.ForgotUserId)
			{
				this.OnForgotUserIdFinishAction(result.Status, result.Code, result.Message);
			}
		}

		void OnForgotUserIdFinishAction(DataTransmissionStatus status, int code, string message)
		{
			// Loading is hidden first, so the spinner is dismissed on both success and failure.
			Activity.HideLoading();

			if (status == DataTransmissionStatus.Success)
			{
				// The entered email is formatted into the description so EmailText can later be
				// found in it for highlighting. Both properties must be set before OnResume, which
				// reads them.
				emailIsSentScreen.DescriptionText = string.Format(Activity.GetString(Resource.String.forgot_user_email_validation_email_is_sent_description), emailEditText.EditTextView.Text);
				emailIsSentScreen.EmailText = emailEditText.EditTextView.Text;
				emailIsSentScreen.OnResume(this);
			}
			else
			{
				this.ShowErrorText(message);
			}
		}

		void ShowErrorText(string errorMessage, bool showErrorBorders = false)
		{
			this.errorTextView.Visibility = Android.Views.ViewStates.Visible;
			this.errorTextView.Text = errorMessage;
			emailEditText.ErrorBorder = showErrorBorders;
		}

		void HideErrorText()
		{
			// Invisible keeps the error line's space, so the layout does not shift when a message
			// appears.
			this.errorTextView.Visibility = Android.Views.ViewStates.Invisible;
			emailEditText.ErrorBorder = false;
		}
	}
}
