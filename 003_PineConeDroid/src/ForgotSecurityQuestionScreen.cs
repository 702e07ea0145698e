/*
 * Runs the forgot-password step that shows the first stored security question, takes the user's
 * answer (masked by default) and sends it with that question's id as a web operation. The question
 * list is deserialized from JSON strings in persistent settings each time it is read. When the
 * activity reports the operation finished, success hands control to the email-sent screen and
 * failure shows the returned message. The show/hide label's visibility follows the answer text,
 * and its toggle switches masking.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using PineCone.Service;

namespace PineCone.Droid
{
	public class ForgotSecurityQuestionScreen : ForgotScreenHelper
	{
		ForgotEmailIsSentScreen emailIsSentScreen;

		private TextView questionTextView;
		private CustomEditText answerEditText;
		private readonly TextView errorTextView;

		private bool isAnswerShown;
		private TextView showAnswerTextView;

		#region Private Properties

		/// <summary>
		/// Deserializes every stored JSON string into a new QuestionDetail on each access; yields
		/// null, not an empty list, when the setting is missing or has no entries.
		/// </summary>
		private List<QuestionDetail> SuggestedSecretQuestionList
		{
			get
			{
				List<QuestionDetail> questionDetails = null;

				List<string> questionDetailJSONs = Activity.DataProvider.PersistentSettings.GetStringSetProperty(PineCone.Helper.Constants.PrefsSecurityQuestionsList);
				if (questionDetailJSONs != null && questionDetailJSONs.Any())
				{
					questionDetails = questionDetailJSONs.Select(q => JsonConvert.DeserializeObject<QuestionDetail>(q)).ToList();
				}

				return questionDetails;
			}
		}

		#endregion

		#region Constructors

		public ForgotSecurityQuestionScreen(ForgotUserActivity forgotUserActivity, View layout, ForgotEmailIsSentScreen emailIsSentScreen) : base (forgotUserActivity, layout)
		{
			this.emailIsSentScreen = emailIsSentScreen;

			NextButton = layout.FindViewById<Button>(Resource.Id.nextButton);
			BackButton = layout.FindViewById<Button>(Resource.Id.backButton);

			errorTextView = layout.FindViewById<TextView>(Resource.Id.errorTextView);
			questionTextView = layout.FindViewById<TextView>(Resource.Id.questionTextView);
			answerEditText = layout.FindViewById<CustomEditText>(Resource.Id.answerTextView);
			answerEditText.EditTextView.SetSingleLine();

			showAnswerTextView = layout.FindViewById<TextView>(Resource.Id.showHideTextView);
			forgotUserActivity.SubscribeBlockingClick(NextButton, OnNextButtonClick);
			forgotUserActivity.SubscribeBlockingClick(BackButton, OnBackButtonClick);
			showAnswerTextView.Click += OnShowAnswerClicked;
			// Re-checks the show/hide label on every edit, so it appears once one character is
			// typed and disappears when the field is cleared.
			answerEditText.EditTextView.TextChanged += (sender, args) => UpdateAnswerShowLabel();
			// Masking at start matches isAnswerShown's default of false, keeping the label text
			// and the field state in step.
			answerEditText.EditTextView.TransformationMethod = new PasswordTransformationMethod();
		}
		#endregion Constructors

		public override void OnResume(ForgotScreenHelper previousScreen = null)
		{
			base.OnResume(previousScreen);
			var questionDetails = SuggestedSecretQuestionList;
			
			// Shows the first question of the first stored entry; OnNextButtonClick sends the
			// QuestionId at the same indexes, so the answer is paired with the displayed question.
			questionTextView.Text = SuggestedSecretQuestionList[0].QuestionDetails[0].Question;
		}

		#region Click Events

		protected override void OnNextButtonClick(object sender, System.EventArgs e)
		{
			// Whitespace-only answers are rejected locally with the error border set, before any
			// analytics event or request.
			if (string.IsNullOrWhiteSpace(answerEditText.EditTextView.Text))
			{
				ShowErrorText(Activity.GetString(Resource.String.error_field_security_answer_required), true);
				return;
			}

			Activity.FirebaseAnalyticsManager.LogEventActionClick(Activity, PineCone.Helper.Constants.ActionForgotPasswordBySecurityQuestion);

			Activity.ShowLoading();
			Activity.StartWebOpeartion(DataTransmissionOperation.ForgotPasswordViaSecurityQuestions, () =>
			{
				// The answer and question id are read inside the callback, so they are taken when
				// the operation runs.
				Activity.DataProvider.WebService.ForgotPasswordViaSecurityQuestionsRequest(answerEditText.EditTextView.Text, SuggestedSecretQuestionList[0].QuestionDetails[0].QuestionId);
			});
		}

		void OnShowAnswerClicked(object sender, System.EventArgs e)
		{
			// Flips the current state, so each click alternates between shown and masked.
			UpdateShowAnswerViews(!isAnswerShown);
		}

		void UpdateShowAnswerViews(bool showAnswer)
		{
			isAnswerShown = showAnswer;

			//Sets the show answer label
			showAnswerTextView.Text = Activity.GetString(showAnswer ? Resource.String.register_hide : Resource.String.register_show);

			//Sets or hides the answer from view
			answerEditText.EditTextView.TransformationMethod = showAnswer ? null : new PasswordTransformationMethod();
		}

		void UpdateAnswerShowLabel()
		{
			bool isEnabled = !string.IsNullOrEmpty(answerEditText.EditTextView.Text);
			showAnswerTextView.Visibility = isEnabled ? ViewStates.Visible : ViewStates.Gone;
		}
		#endregion

		#region DataTransmissionManager.DataTransmissionFinishListener implemetation
		public override void OperationFinishAction(DataTransmissionResult result)
        {
			var operationType = result.OperationType;
			// Only results of the security-question operation reach this screen's handler; other
			// operation types are ignored here.
			if (operationType == DataTransmissionOperation.ForgotPasswordViaSecurityQuestions)
			{
				OnForgotPasswordViaSecurityQuestionsFinishAction(result.Status, result.Code, result.Message);
			}
		}

		#endregion

		#region DataTransmissionManager.DataTransmissionFinishListener implemetation - Button actions

		private void OnForgotPasswordViaSecurityQuestionsFinishAction(DataTransmissionStatus status, int code, string message)
		{
			Activity.HideLoading();

			if (status == DataTransmissionStatus.Success)
			{
				// Description and email are set before OnResume so the email-sent screen is
				// resumed with these values and receives this screen as its previous one.
				emailIsSentScreen.DescriptionText = Activity.GetString(Resource.String.forgot_description_2);
				emailIsSentScreen.EmailText = null;
				emailIsSentScreen.OnResume(this);
			}
			else
			{
				Activity.HideLoading();
				ShowErrorText(message);
			}
		}
		#endregion

		#region Error Text

		void ShowErrorText(string errorMessage, bool showErrorBorders = false)
		{
			errorTextView.Visibility = ViewStates.Visible;
			errorTextView.Text = errorMessage;
			// Server messages use the default false, so only the local empty-answer check marks
			// the field border.
			answerEditText.ErrorBorder = showErrorBorders;
		}

		void HideErrorText()
		{
			errorTextView.Visibility = ViewStates.Invisible;
			answerEditText.ErrorBorder = false;
		}

		#endregion
	}
}
