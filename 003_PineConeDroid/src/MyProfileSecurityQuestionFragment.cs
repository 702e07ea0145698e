/*
 * Shows the user's security question either read-only, with a masked answer, or as an edit form
 * with a question spinner and an answer field. The State value decides which container is visible;
 * Edit and ForceSetup differ only in button text, cancel visibility and the analytics event
 * logged. Click handlers are attached in OnResume and removed in OnPause, and OnResume also
 * rebuilds the spinner items from ActiveSecurityQuestionsList. Save validates the answer, maps the
 * spinner position back into that list, and asks the host activity to either set or update the
 * question. The host reports the outcome through the two RequestFinished methods.
 */
using System;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.Model;
using System.Linq;
using Android.Content;
using PineCone.Business;
using PineCone.Service;
using System.Collections.Generic;
using Android.Text.Method;
using Android.Text;

namespace PineCone.Droid
{
    public class MyProfileSecurityQuestionFragment :

        MyProfileBaseFragment<MyProfileSecurityQuestionFragment.IOnSecurityQuestionActionListener>
    {
        #region Types

        public interface IOnSecurityQuestionActionListener
        {
            void OnSetSecurityQuestionRequest(string questionId, string answer);

            void OnUpdateSecurityQuestionRequest(string questionId, string answer);
        }

        public enum State
        {
            Readonly = 0,
            Edit,
            ForceSetup
        }

        #endregion

        protected override int InflatedLayout => Resource.Layout.myprofile_security_question;

        private View readonlyContainer;
        private View editContainer;
        private TextView noteTextView;

        private TitledEditText readonlySecretAnswer;
        private TitledEditText editSecretAnswer;
        private TitledSpinner editQuestionSpinner;

        private Button editButton;
        private Button saveAndUpdateButton;
        private Button cancelButton;

        private TextView showAnswerTextView;

        private State currentState;
        private bool isAnswerShown;

        /// <summary>
        /// Recomputed on each read: the first entry of CurrentlyUsedSecurityQuestionsList, or null
        /// when that list is null or empty. Null here makes Save send a set request instead of an
        /// update.
        /// </summary>
        private Question CurrentSecretQuestion
        {
            get
            {
                Question currentSecretQuestion = null;
                var defaultSecurityQuestionsList = Owner.DataProvider.CurrentlyUsedSecurityQuestionsList;
                if (defaultSecurityQuestionsList != null && defaultSecurityQuestionsList.Any())
                {
                    currentSecretQuestion = defaultSecurityQuestionsList[0];
                }
                return currentSecretQuestion;
            }
        }

        /// <summary>
        /// The result is null when the host doesn't implement the listener; Save then calls
        /// nothing, through the null-conditional.
        /// </summary>
        protected override IOnSecurityQuestionActionListener OnAttachCallback(Context context)
        {
            return context as IOnSecurityQuestionActionListener;
        }

        /// <summary>
        /// Subscribing here and unsubscribing in OnPause keeps the pairs balanced, so a fragment
        /// that resumes again doesn't receive duplicate clicks.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            Owner.SubscribeBlockingClick(editButton, OnEditButtonClicked);
            Owner.SubscribeBlockingClick(saveAndUpdateButton, OnSaveAndUpdateButtonClicked);
            Owner.SubscribeBlockingClick(cancelButton, OnCancelButtonClicked);
            showAnswerTextView.Click += OnShowAnswerClicked;

            // Runs on every resume, so the spinner items and the masked answer field are reset
            // each time the fragment comes back.
            SetViewsProperties();
        }

        public override void OnPause()
        {
            base.OnPause();

            Owner.UnsubscribeBlockingClick(editButton, OnEditButtonClicked);
            Owner.UnsubscribeBlockingClick(saveAndUpdateButton, OnSaveAndUpdateButtonClicked);
            Owner.UnsubscribeBlockingClick(cancelButton, OnCancelButtonClicked);
            showAnswerTextView.Click -= OnShowAnswerClicked;
        }

        protected override void InitializeViews(View rootView)
        {
            base.InitializeViews(rootView);

            readonlyContainer = rootView.FindViewById(Resource.Id.readonlyContainer);
            readonlySecretAnswer = rootView.FindViewById<TitledEditText>(Resource.Id.readonly_secretAnswerTitledEditText);
            editButton = rootView.FindViewById<Button>(Resource.Id.editButton);
            editContainer = rootView.FindViewById(Resource.Id.editContainer);
            editQuestionSpinner = rootView.FindViewById<TitledSpinner>(Resource.Id.edit_questionsTitledSpinner);
            editSecretAnswer = rootView.FindViewById<TitledEditText>(Resource.Id.edit_secretAnswerTitledEditText);
            saveAndUpdateButton = rootView.FindViewById<Button>(Resource.Id.saveUpdateButton);
            cancelButton = rootView.FindViewById<Button>(Resource.Id.cancelButton);
            editSecretAnswer.EditTextView.SetSingleLine();
            noteTextView = rootView.FindViewById<TextView>(Resource.Id.noteTextView);

            // Every keystroke clears error borders and messages. Validation is skipped because
            // isButtonClick stays false.
            editSecretAnswer.EditTextView.AfterTextChanged += (sender, args) => {
                UpdateErrorAttributesSucces();
            };

            showAnswerTextView = rootView.FindViewById<TextView>(Resource.Id.showAnswerTextView);
            // Toggles the show-answer label as the answer field changes between empty and
            // non-empty.
            editSecretAnswer.EditTextView.TextChanged += (sender, args) => UpdateAnswerShowLabel();

            // currentState is still its default, Readonly, at this point, so the read-only
            // container is shown first.
            UpdateViewsWithCurrentState();
        }

        public void OnSetSecurityQuestionRequestFinished(bool isSuccess, string errorMessage)
        {
            HandleSecurityQuestionRequest(isSuccess, errorMessage,
                GetString(2131493160));
        }

        public void OnUpdateSecurityQuestionRequestFinished(bool isSuccess, string errorMessage)
        {
            HandleSecurityQuestionRequest(isSuccess, errorMessage,
                GetString(2131493161));
        }

        /// <summary>
        /// A null argument redraws the existing state. Readonly returns early, so the button text
        /// below changes only for Edit and ForceSetup.
        /// </summary>
        public void UpdateViewsWithCurrentState(State? newState = null)
        {
            if (newState != null)
            {
                currentState = (State)newState;
            }

            switch (currentState)
            {
                case State.Readonly:
                    readonlySecretAnswer.TitleView.Text = 
                        string.Format(GetString(2131493157), 
                        CurrentSecretQuestion?.Text ?? string.Empty);
                    readonlyContainer.Visibility = ViewStates.Visible;
                    editContainer.Visibility = ViewStates.Gone;                    
                    return;
                case State.Edit:
                case State.ForceSetup:
                    readonlyContainer.Visibility = ViewStates.Gone;
                    editContainer.Visibility = ViewStates.Visible;
                    // Entering edit clears any previously typed answer.
                    editSecretAnswer.EditTextView.Text = string.Empty;

                    var currentQuestion = CurrentSecretQuestion;
                    var availableQuestions = Owner.DataProvider.ActiveSecurityQuestionsList;
                    if (currentQuestion != null && availableQuestions != null)
                    {
                        // Matches the active list's QuestionId against the current question's Id.
                        // For example, if the current Id equals the third entry's QuestionId,
                        // index 2 is selected. When there is no match, the spinner keeps its
                        // previous selection.
                        var selectedIndex = availableQuestions.FindIndex(q => string.Equals(q.QuestionId, currentQuestion.Id));
                        if (selectedIndex != -1)
                        {
                            editQuestionSpinner.SpinnerView.SetSelection(selectedIndex);
                        }
                    }

                    break;
                default:
                    return;
            }

            // In ForceSetup the cancel button is hidden, so the form can't be dismissed back to
            // read-only.
            if (currentState == State.ForceSetup)
            {
                saveAndUpdateButton.Text = GetString(2131492909);
                cancelButton.Visibility = ViewStates.Gone;
            }
            else
            {
                saveAndUpdateButton.Text = GetString(2131492912);
            }
        }

        /// <summary>
        /// The answer field's border is turned on only when asked. Errors from request results call
        /// this with the default false, which clears the border.
        /// </summary>
        public void ShowErrorBorders(string errorMessage, bool showSecretAnswerErrorBorder = false)
        {
            editSecretAnswer.ErrorBorder = showSecretAnswerErrorBorder;
            ShowErrorMessage(errorMessage);
        }

        /// <summary>
        /// The fragment stays in its current state either way; only a success or error message is
        /// shown.
        /// </summary>
        private void HandleSecurityQuestionRequest(bool isSuccess, string errorMessage, string successMessageText)
        {
            if (isSuccess)
            {
                ShowSuccessMessage(successMessageText);
            }
            else
            {
                ShowErrorBorders(errorMessage);
            }
        }

        private void SetViewsProperties()
        {
            string currentQuestionText = null;
            var availableQuestions = Owner.DataProvider.ActiveSecurityQuestionsList;
            if (CurrentSecretQuestion != null)
            {
                currentQuestionText = CurrentSecretQuestion.Text;
            }

            if (string.IsNullOrEmpty(currentQuestionText))
            {
                if (availableQuestions != null && availableQuestions.Any())
                {
                    currentQuestionText = availableQuestions[0].QuestionName;
                }
                else
                {
                    currentQuestionText = GetString(2131493159);
                }
            }

            readonlySecretAnswer.TitleView.Text = string.Format(GetString(2131493157), currentQuestionText);
            // The read-only field shows a fixed string resource, never the actual answer.
            readonlySecretAnswer.EditTextView.Text = GetString(2131493158);
            // Spinner positions line up with ActiveSecurityQuestionsList indices; Save relies on
            // this when it maps the selection back. A null list gives an empty spinner.
            var item = new SimpleTextItemDropDownMenuAdapter(Owner)
            {
                Items = availableQuestions?.Select(q => q.QuestionName).ToList() ?? new List<string>()
            };
            editQuestionSpinner.SpinnerView.Adapter = item;

            editSecretAnswer.EditTextView.TransformationMethod = new PasswordTransformationMethod();
        }

        #region Event Handling

        private void OnEditButtonClicked(Object sender, EventArgs e)
        {
            UpdateViewsWithCurrentState(State.Edit);
        }

        private void OnSaveAndUpdateButtonClicked(Object sender, EventArgs e)
        {
            // Validation runs first, and on failure it has already shown the error border and
            // message.
            if (!UpdateErrorAttributesSucces(true))
            {
                return;
            }
            var selectedItemSpinner = editQuestionSpinner.SpinnerView.SelectedItemPosition;
            // SelectedItemPosition is -1 when the adapter is empty, for example when the active
            // list was null at resume.
            if (selectedItemSpinner == -1) //No item selected
            {
                return;
            }

            if (currentState == State.ForceSetup)
            {
                Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ForcedUpdateSecurityQuestion");
            }
            else if (currentState == State.Edit)
            {
                Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ProfileUpdateSecurityQuestionClicked");
            }

            var questionsList = Owner.DataProvider.ActiveSecurityQuestionsList;
            GetAllQuestion selectedQuestion = null;
            // The position is bounds-checked against the current list. If it is out of range, the
            // request still goes out, with a null question id.
            if (questionsList != null && selectedItemSpinner < questionsList.Count)
            {
                selectedQuestion = questionsList[selectedItemSpinner];
            }

            // Set versus update depends on whether a current question exists, not on whether the
            // state is ForceSetup or Edit.
            if (CurrentSecretQuestion == null)
            {
                callback?.OnSetSecurityQuestionRequest(selectedQuestion?.QuestionId,
                   editSecretAnswer.EditTextView.Text.Trim());
            }
            else
            {
                callback?.OnUpdateSecurityQuestionRequest(selectedQuestion?.QuestionId,
                    editSecretAnswer.EditTextView.Text.Trim());
            }
        }

        /// <summary>
        /// Clears any feedback before returning to read-only, so stale messages don't remain on the
        /// read-only view.
        /// </summary>
        private void OnCancelButtonClicked(Object sender, EventArgs e)
        {
            HideErrorBorders();
            HideSuccessMessage();

            UpdateViewsWithCurrentState(State.Readonly);
        }

        #endregion

        private void HideErrorBorders()
        {
            editSecretAnswer.ErrorBorder = false;
            HideErrorMessage();
        }

        /// <summary>
        /// Always clears borders and messages first. Only a button click validates: Blank and
        /// MaxLengthExceeded each map to their own string, and any other result passes. Without a
        /// click the method returns true.
        /// </summary>
        private bool UpdateErrorAttributesSucces(bool isButtonClick = false)
        {
            var succes = true;

            HideErrorBorders();
            HideSuccessMessage();

            if (isButtonClick)
            {
                var secretAnswerError = Validations.ValidateSecretAnswer(editSecretAnswer.EditTextView.Text);
                string errorMessage = null;
                if (secretAnswerError == SecretAnswerValition.Blank)
                {
                    errorMessage = ((Context)Owner).GetString(2131493127);
                }
                else if (secretAnswerError == SecretAnswerValition.MaxLengthExceeded)
                {
                    errorMessage = ((Context)Owner).GetString(2131493128);
                }

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    succes = false;
                    ShowErrorBorders(errorMessage, true);
                }
            }

            return succes;
        }

        private void OnShowAnswerClicked(object sender, EventArgs e)
        {
            UpdateShowAnswerViews(!isAnswerShown);
        }

        /// <summary>
        /// A null transformation shows the answer as plain text, while PasswordTransformationMethod
        /// masks it again. The label switches between two string resources to match.
        /// </summary>
        private void UpdateShowAnswerViews(bool showAnswer)
        {
            isAnswerShown = showAnswer;
            showAnswerTextView.Text = GetString(showAnswer ? 2131493138 : 2131493162);
            editSecretAnswer.EditTextView.TransformationMethod = showAnswer ? null : new PasswordTransformationMethod();
        }

        private void UpdateAnswerShowLabel()
        {
            // The label is hidden while the answer field is empty and visible once it has any
            // text.
            var hasAnswer = string.IsNullOrEmpty(editSecretAnswer.EditTextView.Text);
            showAnswerTextView.Visibility = hasAnswer ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
