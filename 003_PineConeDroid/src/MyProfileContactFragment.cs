/*
 * Drives the contact section of a profile screen, switching between a read-only view of the stored
 * phone number and email and an edit area built from two contact radio buttons. A
 * CurrentStateHolder carries the mode and the selected option. It is saved to the instance bundle
 * as JSON, read back in OnCreate, and applied by UpdateViewsWithCurrentState on every resume. The
 * radio buttons talk back through the listener methods implemented here: update requests and
 * success events go up to the host's callback, while messages and the save button's state are
 * handled locally. A note text view gets a collapsible link, built from annotation spans in its
 * text.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using PineCone.Helper;

namespace PineCone.Droid
{
    public class MyProfileContactFragment : MyProfileBaseFragment<MyProfileContactFragment.IOnContactActionListener>, ContactRadioButton.IOnContactRadioButtonListener
    {
        /// <summary>
        /// Bundle key under which CurrentStateHolder is stored as JSON; OnCreate and
        /// OnSaveInstanceState must use the same key.
        /// </summary>
        private const string SavedCurrentState = "com.caltavia.pineconeresearch.MyProfileContactFragment.EXTRA_CURRENT_STATE";
        /// <summary>
        /// Annotation key and values that UpdateNoteTextView looks for; an annotation with another
        /// key, or with a value that is neither of these, is ignored.
        /// </summary>
        private const string TagType = "type";
        private const string TagValueSpoilerLink = "spoiler_link";
        private const string TagValueBold = "bold";

        private View readonlyContainer;
        private View editContainer;
        private TextView noteTextView;
        /// <summary>
        /// Copy of the note's original formatted text, taken once in InitializeViews. Every
        /// collapse or expand rebuilds from this copy, not from the view's current text, which
        /// already contains the appended link label.
        /// </summary>
        private SpannedString noteSpoilerSpan;
        private Button saveAndUpdateButton;
        private Button cancelButton;
        private Button editButton;
        private TitledEditText readonlyPhoneNumber;
        private TitledEditText readonlyEmailId;
        private ContactNumberRadioButton contactNumberRadioButton;
        private EmailRadioButton emailRadioButton;
        /// <summary>
        /// False shows the collapsed note; only OnNoteClick flips it.
        /// </summary>
        private bool isShowMore;
        private CurrentStateHolder currentStateHolder;

        /// <summary>
        /// Kept from OnCreate so InitializeViews can restore the radio buttons' own state; null on
        /// a fresh start.
        /// </summary>
        private Bundle savedInstanceState;

        protected override int InflatedLayout => Resource.Layout.FragmentHamburger_Profile_Contact;

        /// <summary>
        /// Returns the contact number button if it is checked, otherwise the email button if it is
        /// checked, otherwise null; if both are checked, the contact number button wins.
        /// </summary>
        private ContactRadioButton CheckedRadioButton
        {
            get
            {
                ContactRadioButton contactRadioButton = null;

                if (contactNumberRadioButton.Checked)
                {
                    contactRadioButton = contactNumberRadioButton;
                }
                else if (emailRadioButton.Checked)
                {
                    contactRadioButton = emailRadioButton;
                }

                return contactRadioButton;
            }
        }

        protected override IOnContactActionListener OnAttachCallback(Context context)
        {
            // Yields null when the context does not implement the interface, which is why every
            // forward through callback uses ?.
            return context as IOnContactActionListener;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.savedInstanceState = savedInstanceState;
            if (savedInstanceState != null)
            {
                // On recreation, the mode and selection come back from the JSON written in
                // OnSaveInstanceState, so an edit in progress reopens in edit mode.
                currentStateHolder = savedInstanceState.DeserializeJsonFromString<CurrentStateHolder>(SavedCurrentState);
            }
            else
            {
                // A fresh start shows the read-only view with the contact number option
                // preselected.
                currentStateHolder = new CurrentStateHolder()
                {
                    State = State.Readonly,
                    SelectedRadioButton = SelectedRadioButton.ContactNumber
                };
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Handlers are attached here and detached in OnPause, so they are active only while
            // resumed; each subscribe needs a matching unsubscribe with the same handler.
            Owner.SubscribeBlockingClick(editButton, OnEditButtonClicked);
            Owner.SubscribeBlockingClick(saveAndUpdateButton, OnSaveAndUpdateButtonClicked);
            Owner.SubscribeBlockingClick(cancelButton, OnCancelButtonClicked);

            // Called with no argument, so the stored mode is reapplied, including a mode restored
            // from the bundle.
            UpdateViewsWithCurrentState();
        }

        public override void OnPause()
        {
            base.OnPause();

            Owner.UnsubscribeBlockingClick(editButton, OnEditButtonClicked);
            Owner.UnsubscribeBlockingClick(saveAndUpdateButton, OnSaveAndUpdateButtonClicked);
            Owner.UnsubscribeBlockingClick(cancelButton, OnCancelButtonClicked);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Each radio button writes its own state into the same bundle that its RestoreState
            // reads later in InitializeViews.
            contactNumberRadioButton.SaveState(outState);
            emailRadioButton.SaveState(outState);
            // The selection is read from the live views at save time. It is Email only when the
            // email button is checked; otherwise it is ContactNumber, even if neither button is
            // checked.
            currentStateHolder.SelectedRadioButton = emailRadioButton.Checked ? SelectedRadioButton.Email : SelectedRadioButton.ContactNumber;
            outState.SerializeJsonToString(SavedCurrentState, currentStateHolder);
        }

        protected override void InitializeViews(View rootView)
        {
            base.InitializeViews(rootView);

            noteTextView = rootView.FindViewById<TextView>(Resource.Id.notes_contact_text_view);

            readonlyContainer = rootView.FindViewById(Resource.Id.profile_contact_readonly_container);
            readonlyPhoneNumber = rootView.FindViewById<TitledEditText>(Resource.Id.phone_number_text_edit);
            readonlyEmailId = rootView.FindViewById<TitledEditText>(Resource.Id.email_id_text_edit);

            editButton = rootView.FindViewById<Button>(Resource.Id.edit_button);
            editContainer = rootView.FindViewById(Resource.Id.profile_contact_edit_container);
            saveAndUpdateButton = rootView.FindViewById<Button>(Resource.Id.save_and_update_button);
            cancelButton = rootView.FindViewById<Button>(Resource.Id.cancel_button);
            contactNumberRadioButton = rootView.FindViewById<ContactNumberRadioButton>(Resource.Id.contact_number_radio_button);
            emailRadioButton = rootView.FindViewById<EmailRadioButton>(Resource.Id.email_id_radio_button);

            // Uses the bundle kept in OnCreate, which is null on first creation.
            contactNumberRadioButton.RestoreState(savedInstanceState);
            emailRadioButton.RestoreState(savedInstanceState);

            contactNumberRadioButton.SetOnContactRadioButtonListener(this);
            emailRadioButton.SetOnContactRadioButtonListener(this);

            // The snapshot must be taken before UpdateNoteTextView replaces the view's text,
            // because later rebuilds need the original annotations.
            noteSpoilerSpan = new SpannedString(noteTextView.TextFormatted);
            UpdateNoteTextView();
        }

        public void OnPhoneUpdateOperationFinished(bool isSuccess, string errorMessage)
        {
            contactNumberRadioButton.OnPhoneUpdateOperationFinished(isSuccess, errorMessage);
        }

        public void OnEmailUpdateOperationFinished(bool isSuccess, string errorMessage)
        {
            emailRadioButton.OnEmailUpdateOperationFinished(isSuccess, errorMessage);
        }

        public void OnPhoneUpdateRequest(string phoneNumber, bool isMobile, string verificationCode)
        {
            // Requests from the radio buttons go up to the host unchanged. The matching results
            // come back down through OnPhoneUpdateOperationFinished and
            // OnEmailUpdateOperationFinished to the button that asked.
            callback?.OnPhoneUpdateRequest(phoneNumber, isMobile, verificationCode);
        }

        public void OnEmailUpdateRequest(string newEmail)
        {
            callback?.OnEmailUpdateRequest(newEmail);
        }

        public void OnUpdateButtonEnable(bool isEnable)
        {
            // Any change to the save button's enabled state also clears a shown error.
            HideErrorMessage();
            saveAndUpdateButton.Enabled = isEnable;
        }

        public void OnPhoneUpdatedSuccessfully()
        {
            callback?.OnPhoneUpdatedSuccessfully();
        }

        public void OnEmailUpdatedSuccessfully()
        {
            callback?.OnEmailUpdatedSuccessfully();
        }

        public void OnHideMessages()
        {
            HideErrorMessage();
            HideSuccessMessage();
        }

        /// <summary>
        /// isError defaults to false, so a call without it shows a success message.
        /// </summary>
        public void OnShowMessage(string message, bool isError = false)
        {
            if (isError)
            {
                ShowErrorMessage(message);
            }
            else
            {
                ShowSuccessMessage(message);
            }
        }

        public void OnShowTermsAndConditionsAlert()
        {
            Owner.ShowDataTransmissionAlert(GetString(Resource.String.data_transmission_dialog_post_update_body), null, false);
        }

        private void UpdateNoteTextView()
        {
            // Collects every Annotation span over the whole note text.
            var listOfSpannedParts = noteSpoilerSpan.GetSpans(0, noteSpoilerSpan.Length(), Java.Lang.Class.FromType(typeof(Annotation)));

            var linkColor = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.pc_yellow));

            // -1 means not found. If several annotations share a value, the last one enumerated
            // sets the range.
            int spoilerStart = -1;
            int spoilerEnd = -1;
            int boldStart = -1;
            int boldEnd = -1;

            foreach (Annotation annotation in listOfSpannedParts)
            {
                if (annotation.Key.Equals(TagType)) {
                    switch (annotation.Value)
                    {
                        case TagValueSpoilerLink:
                            spoilerStart = noteSpoilerSpan.GetSpanStart(annotation);
                            spoilerEnd = noteSpoilerSpan.GetSpanEnd(annotation);
                            break;
                        case TagValueBold:
                            boldStart = noteSpoilerSpan.GetSpanStart(annotation);
                            boldEnd = noteSpoilerSpan.GetSpanEnd(annotation);
                            break;
                    }
                }
            }

            var clickableSpan = new SpoilerClickableSpan
            {
                Click = OnNoteClick
            };

            // The label is the close text when the note is expanded and the more text when it is
            // collapsed.
            var clickSpoilerText = isShowMore ? GetString(Resource.String.common_close_item_message) : GetString(Resource.String.common_more_item_message);

            // Expanded shows the whole note; collapsed keeps only the text before the spoiler_link
            // annotation. In both cases the interpolation below turns this into plain text and
            // drops its spans, so bold is reapplied by position further down.
            var actualSourceText = isShowMore ? noteSpoilerSpan : new SpannedString(noteSpoilerSpan.SubSequenceFormatted(0, spoilerStart).ToString());
            // The label is appended after a single space. For example, a 40-character prefix and a
            // 4-character label give a 45-character string, and the link spans below cover indexes
            // 40 to 45, space included.
            var textSpan = new SpannableString($"{actualSourceText} {clickSpoilerText}");
            var sourceStrLength = actualSourceText.Length();
            var textSpanLength = textSpan.ToString().Length;

            textSpan.SetSpan(clickableSpan, sourceStrLength, textSpanLength, SpanTypes.ExclusiveExclusive);
            textSpan.SetSpan(new ForegroundColorSpan(linkColor), sourceStrLength, textSpanLength, SpanTypes.InclusiveExclusive);

            // The bold range was measured in noteSpoilerSpan, so it is applied only when the full
            // note is shown; in the collapsed prefix, only the label is bold.
            if (isShowMore)
            {   //set bold txt for first textview text
                textSpan.SetSpan(new StyleSpan(Android.Graphics.TypefaceStyle.Bold), boldStart, boldEnd, SpanTypes.InclusiveExclusive);
            }
            textSpan.SetSpan(new StyleSpan(Android.Graphics.TypefaceStyle.Bold), sourceStrLength, textSpanLength, SpanTypes.InclusiveExclusive);

            noteTextView.TextFormatted = textSpan;
            // LinkMovementMethod lets the ClickableSpan receive taps.
            noteTextView.MovementMethod = LinkMovementMethod.Instance;
        }

        private void OnNoteClick(View arg1)
        {
            // Each tap on the label toggles between collapsed and expanded and rebuilds the text
            // from the snapshot.
            isShowMore = !isShowMore;
            UpdateNoteTextView();
        }

        private void OnEditButtonClicked(object sender, EventArgs e)
        {
            // Edit and Cancel only switch the mode through UpdateViewsWithCurrentState.
            UpdateViewsWithCurrentState(State.Edit);
        }

        private void OnSaveAndUpdateButtonClicked(object sender, EventArgs e)
        {
            // The analytics event depends on the checked option and, for the phone option, on the
            // mode; the phone option in Readonly mode logs nothing.
            var checkedRadioButton = CheckedRadioButton;
            if (checkedRadioButton == emailRadioButton)
            {
                Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ProfileUpdateEmailClicked");
            }
            else if (checkedRadioButton == contactNumberRadioButton)
            {
                if (currentStateHolder.State == State.Edit)
                {
                    Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ProfileUpdateContactNumberClicked");
                }
                else if (currentStateHolder.State == State.ForceSetup)
                {
                    Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "ForcedUpdatePhoneNumber");
                }
            }

            // Old messages are cleared before the save is handed to the checked radio button; if
            // no option is checked, nothing is saved.
            HideErrorMessage();
            HideSuccessMessage();
            checkedRadioButton?.SaveUpdatedContactData();
        }

        private void OnCancelButtonClicked(object sender, EventArgs e)
        {
            UpdateViewsWithCurrentState(State.Readonly);
        }

        /// <summary>
        /// Null keeps the current mode, as on resume; any other value is stored first, so later
        /// rebuilds and saves see it. Because the method is public, other code can also set a mode
        /// such as ForceSetup.
        /// </summary>
        public void UpdateViewsWithCurrentState(State? state = null)
        {
            if (state != null)
            {
                currentStateHolder.State = (State)state;
            }

            switch (currentStateHolder.State)
            {
                case State.Readonly:
                    readonlyContainer.Visibility = ViewStates.Visible;
                    editContainer.Visibility = ViewStates.Gone;
                    // Resets the hidden edit area's scroll so the next edit opens at the top.
                    editContainer.ScrollTo(0, 0);
                    break;
                case State.Edit:
                case State.ForceSetup:
                    readonlyContainer.Visibility = ViewStates.Gone;
                    editContainer.Visibility = ViewStates.Visible;

                    // ForceSetup hides the email option and Cancel and uses the save label; Edit
                    // uses the confirm label.
                    if (currentStateHolder.State == State.ForceSetup)
                    {
                        emailRadioButton.Visibility = ViewStates.Gone;
                        cancelButton.Visibility = ViewStates.Gone;
                        saveAndUpdateButton.Text = GetString(Resource.String.common_save_button);
                    }
                    else
                    {
                        saveAndUpdateButton.Text = GetString(Resource.String.my_profile_options_confirm_button);
                    }
                    break;
            }
            // Field values are filled after visibility is set, on every call.
            SetViewsProperties();
        }

        private void SetViewsProperties()
        {
            switch (currentStateHolder.State)
            {
                case State.Readonly:
                    // Read-only mode shows the masked phone number as text but the masked email as
                    // a hint.
                    readonlyPhoneNumber.EditTextView.Text = AndroidUtilities.FormatPhoneNumberWithMask(Owner, Owner.DataProvider.ExistedPhoneNumber);
                    readonlyEmailId.EditTextView.Hint = AndroidUtilities.FormatEmailIdWithMask(Owner, Owner.DataProvider.UserEmail);
                    break;
                case State.Edit:
                case State.ForceSetup:
                    contactNumberRadioButton.SetViewsProperties();
                    emailRadioButton.SetViewsProperties();
                    // Puts the remembered selection back on the buttons each time edit or forced
                    // setup is shown.
                    contactNumberRadioButton.Checked = currentStateHolder.SelectedRadioButton == SelectedRadioButton.ContactNumber;
                    emailRadioButton.Checked = currentStateHolder.SelectedRadioButton == SelectedRadioButton.Email;
                    break;
            }
        }

        /// <summary>
        /// Expected on the attached context; OnAttachCallback casts the context to this type to get
        /// the callback.
        /// </summary>
        public interface IOnContactActionListener
        {
            void OnPhoneUpdateRequest(string phoneNumber, bool isMobile, string verificationCode);

            void OnEmailUpdateRequest(string newEmail);

            void OnPhoneUpdatedSuccessfully();

            void OnEmailUpdatedSuccessfully();
        }

        /// <summary>
        /// Clickable span for the note's link label. Click must be assigned before a tap, and the
        /// underline is turned off so only the ForegroundColorSpan color marks the link.
        /// </summary>
        private class SpoilerClickableSpan : ClickableSpan
        {
            public Action<View> Click;
            public override void OnClick(View widget)
            {
                Click(widget);
            }

            public override void UpdateDrawState(TextPaint ds)
            {
                base.UpdateDrawState(ds);
                ds.UnderlineText = false;
            }
        }

        /// <summary>
        /// Readonly shows the stored values; Edit and ForceSetup both show the edit area, with
        /// ForceSetup limited to the phone option.
        /// </summary>
        public enum State { Readonly, Edit, ForceSetup }

        private enum SelectedRadioButton { ContactNumber, Email }

        /// <summary>
        /// The state serialized to JSON and kept across recreation.
        /// </summary>
        private class CurrentStateHolder
        {
            public State State { get; set; }
            public SelectedRadioButton SelectedRadioButton { get; set; }
        }
    }
}
