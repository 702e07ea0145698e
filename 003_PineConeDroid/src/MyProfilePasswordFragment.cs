/*
 * Runs one password screen in three modes: updating the password from the profile, resetting it
 * from an e-mailed link, and a forced reset. A private strategy object, chosen through
 * PasswordType, decides which fields and buttons are visible, whether the current password is
 * required, and which PasswordOperation is sent. Input flows from the three password fields
 * through Strategy.ValidatePasswordsSuccess to the host's OnPasswordUpdateRequest. The host
 * reports the outcome back through OnPasswordUpdatedRequestFinished, which on success clears the
 * form and leads to logout. Handlers are attached in OnResume and detached in OnPause.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using PineCone.Service;

namespace PineCone.Droid
{
    public class MyProfilePasswordFragment : MyProfileBaseFragment<MyProfilePasswordFragment.IOnPasswordActionListener>
    {
        public enum PasswordFlowType
        {
            Update,
            ResetViaEmail,
            ForceReset,
        }

        /// <summary>
        /// Implemented by the hosting context and picked up in OnAttachCallback; each call is made
        /// with ?., so a host without this interface turns these requests into no-ops.
        /// </summary>
        public interface IOnPasswordActionListener
        {
            void OnPasswordUpdateRequest(string oldPassword, string newPassword, PasswordOperation operation);
            void OnLogoutRequired();
            void OnBackRequired();
        }


        private View logoView;
        private TextView noteTextView;
        private TextView invalidLinkTitle;
        private TextView titleTextView;
        private PasswordEditText currentPasswordTitleView;
        private PasswordEditText newPasswordTitledView;
        private PasswordEditText confirmPasswordTitleView;
        private Button updateButton;
        private Button submitAndLoginButton;
        private Button backButton;

        /// <summary>
        /// One instance of each strategy is built in InitializeViews and reused; currentStrategy
        /// always points at one of these three.
        /// </summary>
        private UpdatePasswordStrategy updateStrategy;
        private ResetViaEmailStrategy resetViaEmailStrategy;
        private ForceResetStrategy forceResetStrategy;
        private Strategy currentStrategy;


        protected override int InflatedLayout => Resource.Layout.fragment_my_profile_password_new;
        /// <summary>
        /// Only swaps the active strategy and does not refresh the views, so call ShowValidScreen
        /// afterwards. It must be set after InitializeViews: before then the strategy fields are
        /// null, and InitializeViews resets currentStrategy to the update strategy anyway. Any
        /// value other than ForceReset or ResetViaEmail falls to the update strategy.
        /// </summary>
        public PasswordFlowType PasswordType
        {
            set
            {
                Strategy newStrategy;
                switch (value)
                {
                    case PasswordFlowType.ForceReset:
                        newStrategy = forceResetStrategy;
                        break;
                    case PasswordFlowType.ResetViaEmail:
                        newStrategy = resetViaEmailStrategy;
                        break;
                    default:
                        newStrategy = updateStrategy;
                        break;
                }
                currentStrategy = newStrategy;
            }
        }


        /// <summary>
        /// Returns null when the context does not implement the listener, which leaves callback
        /// null.
        /// </summary>
        protected override IOnPasswordActionListener OnAttachCallback(Context context) => context as IOnPasswordActionListener;

        /// <summary>
        /// Every subscription here is undone in OnPause, so repeated resume/pause cycles do not
        /// stack duplicate handlers.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            currentPasswordTitleView.EditTextView.AfterTextChanged += OnCurrentPasswordChanged;
            newPasswordTitledView.EditTextView.AfterTextChanged += OnNewPasswordChanged;
            confirmPasswordTitleView.EditTextView.AfterTextChanged += OnConfirmPasswordChanged;
            newPasswordTitledView.EditTextView.FocusChange += OnNewPasswordFocusChanged;
            confirmPasswordTitleView.EditTextView.FocusChange += OnConfirmPasswordFocusChanged;
            Owner.SubscribeBlockingClick(updateButton, OnUpdateButtonClicked, false);
            // Both buttons share one handler; the active strategy shows only one of them and
            // supplies the operation that is sent.
            Owner.SubscribeBlockingClick(submitAndLoginButton, OnUpdateButtonClicked, false);
            Owner.SubscribeBlockingClick(backButton, OnBackButtonClicked, false);
        }

        public override void OnPause()
        {
            base.OnPause();
            currentPasswordTitleView.EditTextView.AfterTextChanged -= OnCurrentPasswordChanged;
            newPasswordTitledView.EditTextView.AfterTextChanged -= OnNewPasswordChanged;
            confirmPasswordTitleView.EditTextView.AfterTextChanged -= OnConfirmPasswordChanged;
            newPasswordTitledView.EditTextView.FocusChange -= OnNewPasswordFocusChanged;
            confirmPasswordTitleView.EditTextView.FocusChange -= OnConfirmPasswordFocusChanged;
            Owner.UnsubscribeBlockingClick(updateButton, OnUpdateButtonClicked, false);
            Owner.UnsubscribeBlockingClick(submitAndLoginButton, OnUpdateButtonClicked, false);
            Owner.UnsubscribeBlockingClick(backButton, OnBackButtonClicked, false);
        }

        protected override void InitializeViews(View rootLayout)
        {
            base.InitializeViews(rootLayout);
            // The strategies only read the view fields when UpdateViewsVisibility runs, so
            // creating them before the lookups below is fine.
            updateStrategy = new UpdatePasswordStrategy(this);
            resetViaEmailStrategy = new ResetViaEmailStrategy(this);
            forceResetStrategy = new ForceResetStrategy(this);
            logoView = rootLayout.FindViewById(Resource.Id.logoImageView);
            invalidLinkTitle = rootLayout.FindViewById<TextView>(Resource.Id.invalidLink);
            noteTextView = rootLayout.FindViewById<TextView>(Resource.Id.noteTextView);
            titleTextView = rootLayout.FindViewById<TextView>(Resource.Id.titleTextView);
            currentPasswordTitleView = rootLayout.FindViewById<PasswordEditText>(Resource.Id.currentPasswordTitledView);
            newPasswordTitledView = rootLayout.FindViewById<PasswordEditText>(Resource.Id.newPasswordTitledView);
            confirmPasswordTitleView = rootLayout.FindViewById<PasswordEditText>(Resource.Id.confirmPasswordTitledView);
            updateButton = rootLayout.FindViewById<Button>(Resource.Id.updateButton);
            submitAndLoginButton = rootLayout.FindViewById<Button>(Resource.Id.submitAndLoginButton);
            backButton = rootLayout.FindViewById<Button>(Resource.Id.backBtn);

            var currentUserId = Owner.DataProvider.UserId;
            // The current-password field only has to be non-empty, so its own validation is
            // disabled; the new and confirm fields get the user id for their checks.
            currentPasswordTitleView.RestrictedOptions = PasswordEditText.RestrictedOption.DisablePasswordValidation;
            newPasswordTitledView.CurrentUserId = currentUserId;
            confirmPasswordTitleView.CurrentUserId = currentUserId;
            // The literal is passed as the single format argument of the note string resource.
            noteTextView.Text = string.Format(GetString(Resource.String.my_profile_passwd_note), "!@#$_");
            // Starts in update mode; a later PasswordType set plus ShowValidScreen switches the
            // layout.
            currentStrategy = updateStrategy;
            currentStrategy.UpdateViewsVisibility();
        }

        /// <summary>
        /// Replaces the form with the logo, the message and the back button. With no argument the
        /// message text is set to null.
        /// </summary>
        public void ShowInvalidLinkMessage(string errorMessage = null)
        {
            logoView.Visibility = ViewStates.Visible;
            invalidLinkTitle.Visibility = ViewStates.Visible;
            invalidLinkTitle.Text = errorMessage;
            backButton.Visibility = ViewStates.Visible;
            titleTextView.Visibility = ViewStates.Gone;
            currentPasswordTitleView.Visibility = ViewStates.Gone;
            newPasswordTitledView.Visibility = ViewStates.Gone;
            confirmPasswordTitleView.Visibility = ViewStates.Gone;
            updateButton.Visibility = ViewStates.Gone;
            submitAndLoginButton.Visibility = ViewStates.Gone;
            noteTextView.Visibility = ViewStates.Gone;
            HideErrorMessage();
        }

        public void ShowValidScreen()
        {
            currentStrategy.ShowValidScreen();
        }

        /// <summary>
        /// Called by the host when the request completes. On success the fields are cleared, the
        /// strategy's hook runs, and an alert is shown whose action logs the logout and asks the
        /// host to log out. On failure the typed values stay so the user can correct them.
        /// </summary>
        public void OnPasswordUpdatedRequestFinished(bool isSuccess, string errorMessage)
        {
            if (isSuccess)
            {
                currentPasswordTitleView.EditTextView.Text = string.Empty;
                newPasswordTitledView.EditTextView.Text = string.Empty;
                confirmPasswordTitleView.EditTextView.Text = string.Empty;
                // Only ForceResetStrategy overrides this hook; the others do nothing.
                currentStrategy.OnPasswordUpdatedSuccessfully();
                Action nextAction = () => {
                    Owner.FirebaseAnalyticsManager.LogEvent(Owner, "action_logout", "action_logout");
                    callback?.OnLogoutRequired();
                };
                Owner.ShowDataTransmissionAlert(GetString(Resource.String.my_profile_passwd_goto_sign_in), nextAction, false);
            }
            else
            {
                ShowErrorMessage(errorMessage);
            }
        }

        /// <summary>
        /// Focusing the new or confirm field clears every error border and the message, so stale
        /// errors vanish when the user starts correcting.
        /// </summary>
        private void OnNewPasswordFocusChanged(object sender, View.FocusChangeEventArgs args)
        {
            if (args.HasFocus)
            {
                HideErrorBorders();
            }
        }

        private void OnConfirmPasswordFocusChanged(object sender, View.FocusChangeEventArgs args)
        {
            if (args.HasFocus)
            {
                HideErrorBorders();
            }
        }

        private void OnUpdateButtonClicked(object sender, EventArgs e)
        {
            // Clearing focus first matters because the text-change handlers below act only on a
            // focused field.
            Owner.CurrentFocus?.ClearFocus();
            HideErrorBorders();
            // At most one error is shown per click, by the first failing check in the strategy.
            if (currentStrategy.ValidatePasswordsSuccess())
            {
                // The current-password text is sent in every mode, including reset via e-mail,
                // where that field is hidden.
                callback?.OnPasswordUpdateRequest(currentPasswordTitleView.EditTextView.Text, newPasswordTitledView.EditTextView.Text, currentStrategy.PasswordOperation);
                // Exactly one analytics event is logged per successful validation, chosen by the
                // concrete strategy type.
                if (currentStrategy is ForceResetStrategy)
                {
                    Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ForceResetPassword");
                }
                else if (currentStrategy is UpdatePasswordStrategy)
                {
                    Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ProfileUpdatePasswordClicked");
                }
                else if (currentStrategy is ResetViaEmailStrategy)
                {
                    Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ResetPasswordViaMail");
                }
            }
            else
            {
                // On failure the new and confirm fields are emptied, while the current password is
                // kept, and the scroll view jumps to the top.
                newPasswordTitledView.EditTextView.Text = string.Empty;
                confirmPasswordTitleView.EditTextView.Text = string.Empty;
                scrollView.FullScroll(FocusSearchDirection.Up);
            }
        }

        private void OnBackButtonClicked(object sender, EventArgs e)
        {
            callback?.OnBackRequired();
        }

        /// <summary>
        /// Each edit pushes the latest current password into the new and confirm fields as
        /// ExcludedCurrentPassword, so their own checks always compare against what is typed now.
        /// </summary>
        private void OnCurrentPasswordChanged(object sender, Android.Text.AfterTextChangedEventArgs args)
        {
            HideErrorBorders();
            string currentPassword = currentPasswordTitleView.EditTextView.Text;
            newPasswordTitledView.ExcludedCurrentPassword = currentPassword;
            confirmPasswordTitleView.ExcludedCurrentPassword = currentPassword;
        }

        /// <summary>
        /// Only a change the user makes in the focused field clears errors, and that field's own
        /// errors are kept. Programmatic clears of an unfocused field leave the borders alone.
        /// </summary>
        private void OnNewPasswordChanged(object sender, Android.Text.AfterTextChangedEventArgs args)
        {
            if (newPasswordTitledView.EditTextView.IsFocused)
            {
                HideErrorBorders(newPasswordTitledView);
            }
        }

        private void OnConfirmPasswordChanged(object sender, Android.Text.AfterTextChangedEventArgs args)
        {
            if (confirmPasswordTitleView.EditTextView.IsFocused)
            {
                HideErrorBorders(confirmPasswordTitleView);
            }
        }

        /// <summary>
        /// Hides the shared message and the errors of every field except skippedView. For example,
        /// HideErrorBorders(newPasswordTitledView) clears the current and confirm fields but leaves
        /// the new field's error.
        /// </summary>
        private void HideErrorBorders(PasswordEditText skippedView = null)
        {
            HideErrorMessage();
            if (skippedView != currentPasswordTitleView)
            {
                currentPasswordTitleView.HideErrors();
            }
            if (skippedView != newPasswordTitledView)
            {
                newPasswordTitledView.HideErrors();
            }
            if (skippedView != confirmPasswordTitleView)
            {
                confirmPasswordTitleView.HideErrors();
            }
        }

        /// <summary>
        /// Strategies reach the fragment's private views through Caller, which is allowed because
        /// they are nested classes.
        /// </summary>
        private abstract class Strategy
        {
            public abstract PasswordOperation PasswordOperation { get; }
            protected MyProfilePasswordFragment Caller { get; private set; }
            /// <summary>
            /// When false, the empty check on the current password is skipped; only
            /// ResetViaEmailStrategy turns it off.
            /// </summary>
            protected virtual bool IsCurrentPasswordTakeIntoAccount => true;


            /// <summary>
            /// The checks run in a fixed order and stop at the first failure, which sets one
            /// message on one field; true means no check failed. Example: new "abc1" with confirm
            /// "abc2" passes the empty checks, then fails the match check, and the error lands on
            /// the confirm field. The same-as-current check compares the raw texts, so with an
            /// empty current field in reset mode any non-empty new password passes it.
            /// </summary>
            public bool ValidatePasswordsSuccess()
            {
                string errorMessage = null;
                if (IsCurrentPasswordTakeIntoAccount && string.IsNullOrEmpty(Caller.currentPasswordTitleView.EditTextView.Text))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_invalid_currentPwd);
                    Caller.currentPasswordTitleView.ShowGeneralError(errorMessage);
                }
                else if (string.IsNullOrEmpty(Caller.newPasswordTitledView.EditTextView.Text))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_invalid_newPwd);
                    Caller.newPasswordTitledView.ShowGeneralError(errorMessage);
                }
                else if (string.IsNullOrEmpty(Caller.confirmPasswordTitleView.EditTextView.Text))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_invalid_confirmPwd);
                    Caller.confirmPasswordTitleView.ShowGeneralError(errorMessage);
                }
                else if (!string.Equals(Caller.newPasswordTitledView.EditTextView.Text, Caller.confirmPasswordTitleView.EditTextView.Text))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_newPwd_notMatch);
                    Caller.confirmPasswordTitleView.ShowGeneralError(errorMessage);
                }
                else if (string.Equals(Caller.currentPasswordTitleView.EditTextView.Text, Caller.newPasswordTitledView.EditTextView.Text))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_newPwd_sameCurrPwd);
                    Caller.currentPasswordTitleView.ShowGeneralError(errorMessage);
                }
                else if (!Caller.newPasswordTitledView.ValidatePasswordsSuccess(true))
                {
                    errorMessage = Caller.GetString(Resource.String.RStudy_MyProfile_pwd_invalid);
                    Caller.newPasswordTitledView.ShowGeneralError(errorMessage);
                }
                return string.IsNullOrEmpty(errorMessage);
            }

            public virtual void OnPasswordUpdatedSuccessfully()
            {
            }

            public Strategy(MyProfilePasswordFragment caller)
            {
                Caller = caller;
            }

            /// <summary>
            /// Re-applies the active strategy's layout, for example after ShowInvalidLinkMessage
            /// has hidden the form.
            /// </summary>
            public void ShowValidScreen() { UpdateViewsVisibility(); }

            public abstract void UpdateViewsVisibility();
        }

        private class UpdatePasswordStrategy : Strategy
        {
            public override PasswordOperation PasswordOperation => PasswordOperation.Update;

            public UpdatePasswordStrategy(MyProfilePasswordFragment caller) : base(caller)
            {
            }

            /// <summary>
            /// Update mode hides the logo, title, back button and submit-and-login button, and
            /// shows the update button with all three fields.
            /// </summary>
            public override void UpdateViewsVisibility()
            {
                Caller.logoView.Visibility = ViewStates.Gone;
                Caller.invalidLinkTitle.Visibility = ViewStates.Gone;
                Caller.titleTextView.Visibility = ViewStates.Gone;        
                Caller.currentPasswordTitleView.Visibility = ViewStates.Visible;
                Caller.newPasswordTitledView.Visibility = ViewStates.Visible;
                Caller.confirmPasswordTitleView.Visibility = ViewStates.Visible;
                Caller.noteTextView.Visibility = ViewStates.Visible;
                Caller.updateButton.Visibility = ViewStates.Visible;
                Caller.submitAndLoginButton.Visibility = ViewStates.Gone;
                Caller.backButton.Visibility = ViewStates.Gone;
                Caller.HideErrorMessage();
            }
        }

        private class ResetViaEmailStrategy : Strategy
        {
            public override PasswordOperation PasswordOperation => PasswordOperation.ResetViaEmail;
            protected override bool IsCurrentPasswordTakeIntoAccount =>  false;

            public ResetViaEmailStrategy(MyProfilePasswordFragment caller) : base(caller)
            {
            }

            /// <summary>
            /// Reset via e-mail hides the current-password field and leaves the logo visibility as
            /// it already is.
            /// </summary>
            public override void UpdateViewsVisibility()
            {
                Caller.invalidLinkTitle.Visibility = ViewStates.Gone;
                Caller.titleTextView.Visibility = ViewStates.Visible;
                Caller.currentPasswordTitleView.Visibility = ViewStates.Gone;
                Caller.newPasswordTitledView.Visibility = ViewStates.Visible;
                Caller.confirmPasswordTitleView.Visibility = ViewStates.Visible;
                Caller.updateButton.Visibility = ViewStates.Gone;
                Caller.submitAndLoginButton.Visibility = ViewStates.Visible;
                Caller.backButton.Visibility = ViewStates.Visible;
                Caller.noteTextView.Visibility = ViewStates.Visible;
                Caller.HideErrorMessage();
            }
        }

        private class ForceResetStrategy : Strategy
        {
            public override PasswordOperation PasswordOperation => PasswordOperation.ForceReset;

            public ForceResetStrategy(MyProfilePasswordFragment caller) : base(caller)
            {
            }

            /// <summary>
            /// Forced reset shows all three fields, the title and both submit-and-login and back
            /// buttons; the logo is left unchanged.
            /// </summary>
            public override void UpdateViewsVisibility()
            {
                Caller.invalidLinkTitle.Visibility = ViewStates.Gone;
                Caller.titleTextView.Visibility = ViewStates.Visible;
                Caller.currentPasswordTitleView.Visibility = ViewStates.Visible;
                Caller.newPasswordTitledView.Visibility = ViewStates.Visible;
                Caller.confirmPasswordTitleView.Visibility = ViewStates.Visible;
                Caller.noteTextView.Visibility = ViewStates.Visible;
                Caller.updateButton.Visibility = ViewStates.Gone;
                Caller.submitAndLoginButton.Visibility = ViewStates.Visible;
                Caller.backButton.Visibility = ViewStates.Visible;
                Caller.HideErrorMessage();
            }

            /// <summary>
            /// Runs after a successful request in this mode and stores false under this settings
            /// key.
            /// </summary>
            public override void OnPasswordUpdatedSuccessfully() =>
                Caller.Owner.DataProvider.PersistentSettings.SetBoolProperty("com.caltavia.pineconeresearchPREFS_FORCED_RESET_PWD", false);
        }
    }
}
