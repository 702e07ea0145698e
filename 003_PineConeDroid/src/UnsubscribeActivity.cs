/*
 * Reads the unsubscribe reasons stored as JSON under PrefsAdminUnsubscribeReason and lists their
 * descriptions in the spinner in the same order. On a confirmed Yes it sends the Unsubscribe
 * request with the member's e-mail and the chosen reason's code. A successful result shows a
 * message whose action clears the user data and restarts at LoginActivity in a fresh task. A
 * failed one is left to the base handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Unsubscribe screen: a reason from the admin values loaded at start-up, a confirmation, then
    /// the member's e-mail is unsubscribed and the member is signed out; signed in again, a
    /// soft-unsubscribed member has no profile or unsubscribe.
    /// </summary>
    [Activity]
    public class UnsubscribeActivity : BaseActivity
    {
        Spinner reasonsSpinner;
        /// <summary>
        /// Kept in the same order as the spinner's items, so a spinner position indexes it. It is
        /// empty, never null, once OnCreate has run.
        /// </summary>
        List<AdminReason> reasons;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.UnsubscribeActivity);
            reasonsSpinner = FindViewById<Spinner>(Resource.Id.reasonsSpinner);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);

            var adminReasons = DataProvider.PersistentSettings.GetProperty(Constants.PrefsAdminUnsubscribeReason);
            // No stored value, or JSON without a reason list, both end in an empty list instead of
            // null.
            reasons = (adminReasons == null ? null : Utilities.DeserializeJsonFromString<AdminUnsubscribeReason>(adminReasons).ReasonsList) ?? new List<AdminReason>();
            var reasonsAdapter = new SimpleTextItemDropDownMenuAdapter(this);
            reasonsAdapter.Items = reasons.Select(r => r.ReasonDescription).ToList();
            reasonsSpinner.Adapter = reasonsAdapter;
            SubscribeBlockingClick(FindViewById(Resource.Id.unsubscribeButton), OnUnsubscribeButtonClicked);
        }

        void OnUnsubscribeButtonClicked(object sender, EventArgs e)
        {
            // With an empty list the spinner's position is -1 (Android's no-selection value), and
            // ElementAtOrDefault returns null for it, so the request goes out with a null reason
            // code.
            var reason = reasons.ElementAtOrDefault(reasonsSpinner.SelectedItemPosition);
            new AlertDialogBuilder(this) { AlertMode = AlertDialogBuilder.AlertType.YesNo }
                .SetPositiveButton(Resource.String.yes, (s, args) =>
                {
                    ShowLoading();
                    StartWebOpeartion(DataTransmissionOperation.Unsubscribe, () => DataProvider.WebService.UnsubscribeRequest(DataProvider.UserEmail, reason?.ReasonCode));
                })
                .SetNegativeButton(Resource.String.no, (s, args) => { })
                .SetMessage(GetString(Resource.String.unsubscribe_are_you_sure_unsibscribe))
                .Show();
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            base.OperationFinishedAction(result);
            if (result.Status == DataTransmissionStatus.Success)
            {
                ShowDataTransmissionAlert(GetString(Resource.String.unsubscribe_successfully_unsubscribed_message), () =>
                {
                    AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
                    // NewTask with ClearTask drops every activity of the task, so Back cannot
                    // return to a signed-in screen.
                    StartActivity(new Intent(this, typeof(LoginActivity)).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask));
                    Finish();
                }, false);
            }
        }
    }
}
