/*
 * Three server operations share one completion path: loading the request types on create, fetching
 * an automatic response when a type is picked, and submitting the message. Each begins with
 * ShowLoading and StartWebOpeartion, and OperationFinishedAction tells them apart by operation
 * type. For the first two, it reads the results from persistent settings rather than from the
 * result object. The spinner's items and requestTypes are filled together, so spinner position p
 * maps to requestTypes[p - 1]. The chat listener is added on resume and removed on pause, so
 * unread counts are handled only while the screen is in front.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Contact-us request screen: the request types come from the server; choosing one that has
    /// an automatic response shows it first; the message must not be empty. Someone who is not
    /// signed in gives a name and an e-mail. With chat on, a signed-in member also has the chat
    /// entry, with the count of unread chat messages while the screen is shown.
    /// </summary>
    [Activity]
    public class ContactUsActivity : BaseActivity, SelleLioManager.IOnSelleLioActionListener
    {
        Spinner requestTypeSpinner;
        HideFirstElementSpinnerAdapter requestTypeAdapter;
        EditText messageEditText;
        EditText fullNameEditText;
        EditText emailEditText;
        TextView errorTextView;
        View chatLayout;
        TextView chatNotificationTextView;

        /// <summary>
        /// The request types in the spinner's order, after its prompt at position 0.
        /// </summary>
        List<AutoResponseInfo> requestTypes = new List<AutoResponseInfo>();
        /// <summary>
        /// Id of the automatic response for the chosen type, sent with the submit; it is null for
        /// the prompt or for a type without one.
        /// </summary>
        string autoResponseId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ContactUsActivity);
            requestTypeSpinner = FindViewById<Spinner>(Resource.Id.requestTypeSpinner);
            messageEditText = FindViewById<EditText>(Resource.Id.messageEditText);
            fullNameEditText = FindViewById<EditText>(Resource.Id.fullNameEditText);
            emailEditText = FindViewById<EditText>(Resource.Id.emailEditText);
            errorTextView = FindViewById<TextView>(Resource.Id.errorTextView);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);

            requestTypeAdapter = new HideFirstElementSpinnerAdapter(this);
            requestTypeSpinner.Adapter = requestTypeAdapter;
            // Every selection, the prompt included, goes through DoAutoRespond, which resets
            // autoResponseId.
            requestTypeSpinner.ItemSelected += (sender, e) => DoAutoRespond(e.Position);
            if (DataProvider.IsPanelistLogged)
            {
                // The boxes are hidden for a signed-in member, but their text is still passed to
                // the submit.
                fullNameEditText.Visibility = ViewStates.Gone;
                emailEditText.Visibility = ViewStates.Gone;
            }
            SubscribeBlockingClick(FindViewById(Resource.Id.submitButton), OnSubmitButtonClicked);

            // The chat is on when the app created its manager; the member is identified before
            // the conversations open.
            chatLayout = FindViewById(Resource.Id.chatLayout);
            chatNotificationTextView = FindViewById<TextView>(Resource.Id.chatNotificationTextView);
            // Chat shows only when the manager exists and a member is signed in; OnResume keys off
            // this visibility, so it touches the manager only when that manager is not null.
            chatLayout.Visibility = SelleLioManager != null && DataProvider.IsPanelistLogged ? ViewStates.Visible : ViewStates.Gone;
            SubscribeBlockingClick(chatLayout, (sender, e) =>
            {
                SelleLioManager.InitializeUser();
                SelleLioManager.ShowConversations();
            });

            // The spinner stays empty until the types arrive in OperationFinishedAction.
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.ContactUsGetTypes, () => DataProvider.WebService.ContactUsGetTypesRequest());
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (chatLayout.Visibility == ViewStates.Visible)
            {
                SelleLioManager.AddOnSelleLioActionListener(this);
                // The count is requested on each return, so the badge is current after time away.
                SelleLioManager.CheckSelleLioUnreadMessagesCount();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The call is null-conditional because the manager may not exist; removal runs even
            // when no listener was added.
            SelleLioManager?.RemoveOnSelleLioActionListener(this);
        }

        public void OnUnreadMessageCountUpdated(int unreadCount)
        {
            // Views are changed only on the UI thread; a count of zero or less hides the badge.
            RunOnUiThread(() =>
            {
                chatNotificationTextView.Text = unreadCount.ToString();
                chatNotificationTextView.Visibility = unreadCount > 0 ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        /// <summary>
        /// Position 0 is the prompt; a type without an automatic response asks nothing.
        /// </summary>
        void DoAutoRespond(int position)
        {
            // Only the first automatic response id of a type is used. Example: position 2 takes
            // requestTypes[1].AutoResponseIdsList's first id, or null when that list is null or
            // empty.
            autoResponseId = position > 0 ? requestTypes[position - 1].AutoResponseIdsList?.FirstOrDefault() : null;
            // A null or empty id sends no request, and the submit will carry that value.
            if (!string.IsNullOrEmpty(autoResponseId))
            {
                ShowLoading();
                StartWebOpeartion(DataTransmissionOperation.ContactUsAutoRespond, () => DataProvider.WebService.ContactUsAutoRespondRequest(autoResponseId));
            }
        }

        void OnSubmitButtonClicked(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty.
            if (string.IsNullOrWhiteSpace(messageEditText.Text))
            {
                errorTextView.Text = GetString(Resource.String.contact_us_empty_field_text);
                errorTextView.Visibility = ViewStates.Visible;
                return;
            }

            errorTextView.Visibility = ViewStates.Gone;
            // The prompt position sends a null request id.
            var requestType = requestTypeSpinner.SelectedItemPosition > 0 ? requestTypes[requestTypeSpinner.SelectedItemPosition - 1] : null;
            ShowLoading();
            // The lambda reads the boxes and autoResponseId when it runs, taking the id as last
            // set by a selection.
            StartWebOpeartion(DataTransmissionOperation.ContactUsSubmit, () => DataProvider.WebService.ContactUsSubmitRequest(requestType?.RequestId, messageEditText.Text, null, null, null, null, autoResponseId,
                fullNameEditText.Text, emailEditText.Text));
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            base.OperationFinishedAction(result);
            // The base handles every result first; failures stop here.
            if (result.Status != DataTransmissionStatus.Success)
            {
                return;
            }
            if (result.OperationType == DataTransmissionOperation.ContactUsGetTypes)
            {
                // Each stored string is one request type as JSON; a missing set gives an empty
                // list, which leaves only the prompt.
                requestTypes = (DataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsContactUsRequestDetailsList) ?? new List<string>())
                    .Select(Utilities.DeserializeJsonFromString<AutoResponseInfo>).ToList();
                // The prompt is placed first so that positions line up with requestTypes shifted
                // by one.
                requestTypeAdapter.Items = new[] { GetString(Resource.String.select) }.Concat(requestTypes.Select(t => t.RequestMessage)).ToList();
            }
            else if (result.OperationType == DataTransmissionOperation.ContactUsAutoRespond)
            {
                // The dialog lists every response text, one per line; if the text or its list is
                // null, the message is empty.
                var text = Utilities.DeserializeJsonFromString<AutoRespondTextInfo>(DataProvider.PersistentSettings.GetProperty(Constants.PrefsContactUsAutoRespondText));
                new AlertDialogBuilder(this) { AlertMode = AlertDialogBuilder.AlertType.ContactUsAutoRespond }
                    .SetPositiveButton(Resource.String.button_ok, (s, args) => { })
                    .SetMessage(string.Join("\n", text?.AutoResponsesList?.Select(a => a.AutoResponseText) ?? Enumerable.Empty<string>()))
                    .Show();
            }
            else
            {
                // Any other successful operation is the submit; the thank-you alert is given
                // Finish as its action.
                ShowDataTransmissionAlert(GetString(Resource.String.contact_us_we_are_happy_text), Finish, false);
            }
        }
    }
}
