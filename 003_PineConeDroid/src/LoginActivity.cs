/*
 * Checks the user id and password locally through Validations, then sends a login request with the
 * loading state shown. OperationFinishedAction always hides the loading state first. A successful
 * login starts the activity that PrepareNextActivityAfterLogin builds from this intent and the
 * entered credentials, then finishes this one. A login server error shows its message inline, and
 * every other result goes to the base handler.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using PineCone.Business;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Sign-in screen: user id and password, checked here for emptiness and then by the server.
    /// </summary>
    [Activity]
    public class LoginActivity : BaseActivity
    {
        EditText userIdEditText;
        EditText passwordEditText;
        TextView errorTextView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.LoginActivity);
            userIdEditText = FindViewById<EditText>(Resource.Id.userIdEditText);
            passwordEditText = FindViewById<EditText>(Resource.Id.passwordEditText);
            errorTextView = FindViewById<TextView>(Resource.Id.errorTextView);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            SubscribeBlockingClick(FindViewById(Resource.Id.loginButton), OnLoginButtonClicked);
            SubscribeBlockingClick(FindViewById(Resource.Id.forgotButton), (sender, e) => StartActivity(new Intent(this, typeof(ForgotUserActivity))));
        }

        void OnLoginButtonClicked(object sender, EventArgs e)
        {
            var validation = Validations.GetValidationStatus(userIdEditText.Text, passwordEditText.Text);
            if (validation != AuthDataValidation.Success)
            {
                // Each failure maps to its own message: empty user id, empty password, and any
                // other status to the combined prompt.
                ShowErrorText(GetString(validation == AuthDataValidation.EmtyUserId ? Resource.String.user_id_empty_error
                    : validation == AuthDataValidation.EmptyPassword ? Resource.String.password_empty_error
                    : Resource.String.enter_username_and_password));
                return;
            }

            // A previous error is hidden before the request, so it does not linger beside the new
            // result.
            errorTextView.Visibility = ViewStates.Gone;
            ShowLoading();
            // The lambda reads both fields when the request runs, not at click time.
            StartWebOpeartion(DataTransmissionOperation.Login, () => DataProvider.WebService.LoginRequest(userIdEditText.Text, passwordEditText.Text));
        }

        /// <summary>
        /// A sign-in the server accepts leads on, to its security question first if it asks one; a
        /// refused one shows the server's message.
        /// </summary>
        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            HideLoading();
            if (result.OperationType == DataTransmissionOperation.Login && result.Status == DataTransmissionStatus.Success)
            {
                StartActivity(PrepareNextActivityAfterLogin(Intent, userIdEditText.Text, passwordEditText.Text));
                // Finish removes the login screen, so Back from the next screen does not return to
                // it.
                Finish();
            }
            else if (result.OperationType == DataTransmissionOperation.Login && result.Status == DataTransmissionStatus.ServerError)
            {
                // The server error's own text from result.Message is shown as is, with no resource
                // lookup.
                ShowErrorText(result.Message);
            }
            else
            {
                base.OperationFinishedAction(result);
            }
        }

        /// <summary>
        /// A root screen: Back leaves the app, as on the forced screens.
        /// </summary>
        public override void OnBackPressed()
        {
            CloseApp();
        }

        void ShowErrorText(string errorMessage)
        {
            errorTextView.Visibility = ViewStates.Visible;
            errorTextView.Text = errorMessage;
        }
    }
}
