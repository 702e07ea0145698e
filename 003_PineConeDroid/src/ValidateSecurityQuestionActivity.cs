/*
 * Screen that asks for the answer to a security question as an extra login step. The user id and
 * password arrive as intent extras, and the question shown is the first one in
 * DataProvider.CurrentlyUsedSecurityQuestionsList. After a local check, the answer is sent with
 * the same credentials as a new Login web operation. The Login result returns through
 * OperationFinishedAction: success moves on to the after-login screen and finishes this one, and
 * failure shows the message under the field. A Show/Hide toggle masks or reveals the answer and is
 * hidden while the field is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Firebase.Analytics;
using PineCone.Business;
using PineCone.Interface;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid
{
    [Activity(Label = "@string/app_name", Theme = "@style/Pinecone.AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class ValidateSecurityQuestionActivity : BaseActivity
    {
        public const string ExtraUserId = "com.caltavia.zalriro.ValidateSecurityQuestionActivity.EXTRA_USER_ID";
        public const string ExtraPassword = "com.caltavia.zalriro.ValidateSecurityQuestionActivity.EXTRA_PASSWORD";

        TitledEditText securityQuestion;
        TextView errorTextView;
        Button validateButton;
        TextView showAnswerTextView;

        string userId;
        string password;
        bool isAnswerShown;

        /// <summary>
        /// The first question of the current list, or null when the list is null or empty.
        /// </summary>
        private Question CurrentSecretQuestion
        {
            get
            {
                Question question = null;

                var questions = DataProvider.CurrentlyUsedSecurityQuestionsList;
                if (questions != null && questions.Any())
                {
                    question = questions[0];
                }

                return question;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            userId = Intent.GetStringExtra(ExtraUserId);
            password = Intent.GetStringExtra(ExtraPassword);

            SetContentView(Resource.Layout.ActivityValidateSecurityQuestion);
            InitializeViews();
            SetViewsProperties();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Handlers are attached here and removed in OnPause, so each resume adds exactly one
            // of each.
            SubscribeBlockingClick(validateButton, OnValidateButtonClicked);
            showAnswerTextView.Click += OnShowAnswerClicked;
        }

        protected override void OnPause()
        {
            base.OnPause();
            UnsubscribeBlockingClick(validateButton, OnValidateButtonClicked);
            showAnswerTextView.Click -= OnShowAnswerClicked;
        }

        /// <summary>
        /// Back closes the app instead of returning to the previous screen.
        /// </summary>
        public override void OnBackPressed()
        {
            CloseApp();
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            DataTransmissionOperation operation = result.OperationType;

            // Login is the operation started by the validate button, so its result is handled
            // here.
            if (operation == DataTransmissionOperation.Login)
            {
                OnValidateSecurityQuestionFinishAction(result.Status, result.Code, result.Message);
            }
            else
            {
                base.OperationFinishedAction(result);
            }
        }

        void InitializeViews()
        {
            securityQuestion = FindViewById<TitledEditText>(Resource.Id.securityQuestion);
            errorTextView = FindViewById<TextView>(Resource.Id.errorTextView);
            validateButton = FindViewById<Button>(Resource.Id.validateButton);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            showAnswerTextView = FindViewById<TextView>(Resource.Id.showAnswerTextView);

            // Any edit clears the error state, and the second handler updates whether the toggle
            // is visible.
            securityQuestion.EditTextView.AfterTextChanged += delegate { HideErrorText(); };
            securityQuestion.EditTextView.TextChanged += delegate {  UpdateAnswerShowLabel();  };
        }

        void SetViewsProperties()
        {
            var question = CurrentSecretQuestion;
            // With no question, the title keeps the text it has in the layout.
            if(question != null)
            {
                this.securityQuestion.TitleView.Text = question.Text;
            }
            // The answer starts masked, as the toggle's "Show" says.
            UpdateShowAnswerViews(false);
        }

        void OnValidateSecurityQuestionFinishAction(DataTransmissionStatus status, int code, string message)
        {
            HideLoading();

            if (status == DataTransmissionStatus.Success)
            {
                Intent next = PrepareNextActivityAfterLogin(Intent, null, null);

                StartActivity(next);
                Finish();

            }
            else
            {
                ShowErrorText(message);
            }
        }

        void OnValidateButtonClicked(object sender, EventArgs e)
        {
            // The answer is checked locally before any request is made.
            var validationResult = Validations.ValidateSecretAnswer(securityQuestion.EditTextView.Text);

            // Results other than Success and Blank leave the screen unchanged.
            switch (validationResult)
            {
                case SecretAnswerValition.Success:
                    this.FirebaseAnalyticsManager.LogEventActionClick(this, "ValidateSecurityQuestion");

                    ShowLoading();
                    StartWebOpeartion(DataTransmissionOperation.Login, () =>
                    {
                        IWebMethodsService webService = DataProvider.WebService;
                        // The credentials come from the launch extras, and the answer is paired
                        // with the id of the question shown.
                        string userId = this.userId;
                        string password = this.password;
                        var answers = new List<SecretQuestion> {
                   new SecretQuestion{QuestionId = CurrentSecretQuestion.Id,  Answer = securityQuestion.EditTextView.Text }};

                        webService.LoginRequest(userId, password, answers);
                    });

                    break;
                case SecretAnswerValition.Blank:
                    // A blank answer shows a prompt and sends nothing.
                    ShowErrorText(GetString(Resource.String.provide_answer_error_message));
                    break;
            }
        }

        void ShowErrorText(string errorMessage)
        {
            errorTextView.Visibility = ViewStates.Visible;
            errorTextView.Text = errorMessage;
            // Text and border are set together, and HideErrorText resets both.
            securityQuestion.ErrorBorder = true;
        }

        void HideErrorText()
        {
            securityQuestion.ErrorBorder = false;
            errorTextView.Visibility = ViewStates.Gone;
        }

        void OnShowAnswerClicked(object sender, EventArgs e)
        {
            UpdateShowAnswerViews(!isAnswerShown);
        }

        void UpdateShowAnswerViews(bool showAnswer)
        {
            isAnswerShown = showAnswer;

            showAnswerTextView.Text = GetString(showAnswer ? Resource.String.hide : Resource.String.show);
            // A null transformation shows plain text, and a PasswordTransformationMethod masks
            // each character.
            securityQuestion.EditTextView.TransformationMethod = showAnswer ? null : new PasswordTransformationMethod();
        }

        void UpdateAnswerShowLabel()
        {
            // Runs on each text change; for example, deleting the last character hides the toggle.
            bool valueEmpty = string.IsNullOrEmpty(securityQuestion.EditTextView.Text);
            showAnswerTextView.Visibility = valueEmpty ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
