using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using PineCone.Interface;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Base of the app's screens: reaches the application's data provider and managers, runs web
    /// operations with their results handed back on the UI thread, and chooses the screen that
    /// follows a sign-in.
    /// </summary>
    public class BaseActivity : Activity
    {
        public const string ExtraActionBarTitle = "com.example.panelapp.BaseActivity.EXTRA_ACTION_BAR_TITLE";
        public const string ExtraDirectActivityLaunch = "com.example.panelapp.BaseActivity.EXTRA_DIRECT_ACTIVITY_LAUNCH";

        protected InterceptableTouchEventsProgressBar progressBar;

        /// <summary>
        /// The click handlers given to SubscribeBlockingClick, each with the wrapper that is
        /// subscribed in its place, so UnsubscribeBlockingClick can remove it again.
        /// </summary>
        private readonly Dictionary<Tuple<View, EventHandler>, EventHandler> blockingClicks = new Dictionary<Tuple<View, EventHandler>, EventHandler>();

        public IDataProvider DataProvider => PineConeApp.Instance.DataProvider;

        public SelleLioManager SelleLioManager => PineConeApp.Instance.SelleLioManager;

        public FirebaseAnalyticsManager FirebaseAnalyticsManager => PineConeApp.Instance.FirebaseAnalyticsManager;

        /// <summary>
        /// Runs the action on the UI thread of the referenced screen, if it is still alive and not
        /// destroyed.
        /// </summary>
        public static void WeakRefUiThreadAction(WeakReference wActivity, Action<BaseActivity> action)
        {
            if (wActivity?.Target is BaseActivity activity && !activity.IsDestroyed)
            {
                activity.RunOnUiThread(() => action(activity));
            }
        }

        /// <summary>
        /// The screen a member sees after signing in, by the flags the sign-in stored: the security
        /// question the server asks (given the user id and password to sign in again with the
        /// answer) first, then a forced password reset, then a security question to set, then a
        /// phone number to set, else home. The extras of the given intent are carried on.
        /// </summary>
        public Intent PrepareNextActivityAfterLogin(Intent intent, string userId, string password)
        {
            Type nextActivity;
            if (DataProvider.IsValidateSecurityQuestionRequired)
            {
                nextActivity = typeof(ValidateSecurityQuestionActivity);
            }
            else if (DataProvider.IsForcedResetPasswordRequired)
            {
                nextActivity = typeof(ResetPasswordActivity);
            }
            else if (DataProvider.IsSetupSecurityQuestionRequired)
            {
                nextActivity = typeof(SetupSecurityQuestionActivity);
            }
            else if (DataProvider.IsForcePhoneUpdateRequired || DataProvider.IsSetupPhoneNumberRequired)
            {
                nextActivity = typeof(SetupPhoneNumberActivity);
            }
            else
            {
                nextActivity = typeof(HomeActivity);
            }

            var next = new Intent(this, nextActivity);
            if (intent?.Extras != null)
            {
                next.PutExtras(intent.Extras);
            }
            if (nextActivity == typeof(ResetPasswordActivity))
            {
                next.PutExtra(ResetPasswordActivity.ExtraPasswordResetType, (int)ResetPasswordActivity.PasswordResetType.ForceReset);
            }
            if (nextActivity == typeof(ValidateSecurityQuestionActivity))
            {
                next.PutExtra(ValidateSecurityQuestionActivity.ExtraUserId, userId).PutExtra(ValidateSecurityQuestionActivity.ExtraPassword, password);
            }

            return next;
        }

        /// <summary>
        /// A second click on the same view within a second is dropped (PineConeApp.BlockingAction).
        /// </summary>
        public void SubscribeBlockingClick(View view, EventHandler handler, bool hideSoftKeyBoard = true)
        {
            EventHandler blockingHandler = (sender, e) =>
            {
                if (hideSoftKeyBoard && CurrentFocus != null)
                {
                    HideSoftKeyBoard(CurrentFocus);
                }
                PineConeApp.Instance.BlockingAction<View, EventArgs>((v, args) => handler(v, args), view, e);
            };
            blockingClicks[Tuple.Create(view, handler)] = blockingHandler;
            view.Click += blockingHandler;
        }

        public void UnsubscribeBlockingClick(View view, EventHandler handler, bool hideSoftKeyBoard = true)
        {
            var key = Tuple.Create(view, handler);
            if (blockingClicks.TryGetValue(key, out var blockingHandler))
            {
                view.Click -= blockingHandler;
                blockingClicks.Remove(key);
            }
        }

        public void ShowLoading()
        {
            if (progressBar != null)
            {
                progressBar.Visibility = ViewStates.Visible;
            }
        }

        public void HideLoading()
        {
            if (progressBar != null)
            {
                progressBar.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Runs a request of the web service and hands its result to OperationFinishedAction on
        /// the UI thread. The service runs one request at a time and reports each one once, so the
        /// first result reported after the start is this request's.
        /// </summary>
        public void StartWebOpeartion(DataTransmissionOperation operation, Action action)
        {
            var webService = DataProvider.WebService;
            Action<DataTransmissionResult> finished = null;
            finished = (result) =>
            {
                webService.OperationFinished -= finished;
                RunOnUiThread(() =>
                {
                    if (!IsDestroyed)
                    {
                        OperationFinishedAction(result);
                    }
                });
            };
            webService.OperationFinished += finished;
            action();
        }

        /// <summary>
        /// Handles what every screen handles alike: an expired session leads back to sign-in, any
        /// other failure is shown in the web-error dialog.
        /// </summary>
        protected virtual void OperationFinishedAction(DataTransmissionResult result)
        {
            HideLoading();

            if (result.Status == DataTransmissionStatus.SessionExpired || result.Status == DataTransmissionStatus.SessionExpiredInDays)
            {
                AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
                StartActivity(new Intent(this, typeof(LoginActivity)).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask));
                Finish();
            }
            else if (result.Status != DataTransmissionStatus.Success)
            {
                new AlertDialogBuilder(this) { AlertMode = AlertDialogBuilder.AlertType.WebError }
                    .SetPositiveButton(Resource.String.button_ok, (s, e) => { })
                    .SetMessage(ResultMessage(result))
                    .Show();
            }
        }

        /// <summary>
        /// What a request's result shows: the server's own text, which only a success and
        /// ServerError carry; for any other failure (its message is a diagnostic) the network
        /// error message.
        /// </summary>
        public string ResultMessage(DataTransmissionResult result)
        {
            bool serverText = result.Status == DataTransmissionStatus.Success || result.Status == DataTransmissionStatus.ServerError;
            return serverText && !string.IsNullOrEmpty(result.Message) ? result.Message : GetString(Resource.String.network_error_msg);
        }

        public void CloseApp()
        {
            FinishAffinity();
        }

        /// <summary>
        /// The log database is recreated once the member has read the message.
        /// </summary>
        public void DatabaseCorruptedHandler(string message)
        {
            new AlertDialogBuilder(this) { AlertMode = AlertDialogBuilder.AlertType.WebError }
                .SetPositiveButton(Resource.String.button_ok, (s, e) => DataProvider.RecreateLogDB())
                .SetCancelable(false)
                .SetMessage(message)
                .Show();
        }

        public void ShowDataTransmissionAlert(string message, Action nextAction, bool cancelable)
        {
            new AlertDialogBuilder(this) { AlertMode = AlertDialogBuilder.AlertType.WebError }
                .SetPositiveButton(Resource.String.button_ok, (s, e) => nextAction?.Invoke())
                .SetCancelable(cancelable)
                .SetMessage(message)
                .Show();
        }

        public void HideSoftKeyBoard(View view)
        {
            var inputMethodManager = GetSystemService(InputMethodService) as InputMethodManager;
            inputMethodManager?.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }
    }
}
