/*
 * Collects a date of birth through a date picker and, on Next, asks the web service to validate
 * it, with the loading state shown until the result arrives. The picked date lives in the nullable
 * dateOfBirth field, so Next refuses to send anything until a date has been chosen.
 * ForgotUserActivity passes each result to the current screen's OperationFinishAction. Here a
 * success hands over to the shared e-mail-sent screen and a failure shows the server's message.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid
{
	/// <summary>
	/// Password-recovery step for a member with neither a phone nor a security question: the date
	/// of birth, chosen in a date picker, is checked; the server then e-mails the reset link.
	/// </summary>
	public class ForgotDateOfBirthScreen : ForgotScreenHelper
	{
		readonly ForgotEmailIsSentScreen emailIsSentScreen;
		readonly Button dateOfBirthButton;
		readonly TextView errorTextView;
		DateTime? dateOfBirth;

		public ForgotDateOfBirthScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotEmailIsSentScreen emailIsSentScreen)
			: base(forgotUserActivity, layout)
		{
			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			BackButton = layout.FindViewById<Button>(Resource.Id.backButton);
			dateOfBirthButton = layout.FindViewById<Button>(Resource.Id.dateOfBirth);
			errorTextView = layout.FindViewById<TextView>(Resource.Id.errorTextView);

			this.emailIsSentScreen = emailIsSentScreen;

			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
			forgotUserActivity.SubscribeBlockingClick(dateOfBirthButton, OnDateOfBirthClick);
		}

		void OnDateOfBirthClick(object sender, EventArgs e)
		{
			// The picker opens on the last chosen date, or on today the first time.
			// DatePickerDialog takes a zero-based month, hence Month - 1: a shown date of 15 March
			// passes month index 2.
			var shown = dateOfBirth ?? DateTime.Today;
			new DatePickerDialog(Activity, (s, args) =>
			{
				dateOfBirth = args.Date;
				dateOfBirthButton.Text = args.Date.ToString(Activity.DataProvider.DateFormat);
				errorTextView.Visibility = ViewStates.Gone;
			}, shown.Year, shown.Month - 1, shown.Day).Show();
		}

		protected override void OnNextButtonClick(object sender, EventArgs e)
		{
			if (dateOfBirth == null)
			{
				ShowErrorText(Activity.GetString(Resource.String.user_details_page_mandatory_fields_error));
				return;
			}

			errorTextView.Visibility = ViewStates.Gone;

			Activity.FirebaseAnalyticsManager.LogEventActionClick(Activity, PineCone.Helper.Constants.ActionForgotPasswordViaDOB);

			Activity.ShowLoading();
			Activity.StartWebOpeartion(DataTransmissionOperation.ValidateDateOfBirth, () =>
			{
				Activity.DataProvider.WebService.ValidateDateOfBirthRequest(dateOfBirth.Value);
			});
		}

		public override void OperationFinishAction(DataTransmissionResult result)
		{
			// Only the date-of-birth validation result is handled; any other operation type is
			// ignored and leaves the loading state alone.
			if (result.OperationType == DataTransmissionOperation.ValidateDateOfBirth)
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

		void ShowErrorText(string errorMessage)
		{
			errorTextView.Visibility = ViewStates.Visible;
			errorTextView.Text = errorMessage;
		}
	}
}
