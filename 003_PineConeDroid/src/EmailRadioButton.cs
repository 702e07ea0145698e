/*
 * One-step contact change: a save checks the trimmed address with Utilities.IsValidEmail and, if
 * it passes, hands it to the listener. The host then reports the server's answer through
 * OnEmailUpdateOperationFinished. Only the typed address is kept in the bundle.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using PineCone.Helper;

namespace PineCone.Droid
{
    /// <summary>
    /// A new e-mail address, sent once it reads as one.
    /// </summary>
    public class EmailRadioButton : ContactRadioButton
    {
        private const string SavedNewEmail = "com.example.panelapp.EmailRadioButton.SAVED_NEW_EMAIL";

        private readonly EditText newEmailEditText;

        /// <summary>
        /// Any non-blank text enables the save; the address format is checked only when saving.
        /// </summary>
        protected override bool HasInput => !string.IsNullOrWhiteSpace(newEmailEditText.Text);

        public EmailRadioButton(Context context, IAttributeSet attrs) : base(context, attrs, Resource.Layout.email_radio_button)
        {
            newEmailEditText = FindViewById<EditText>(Resource.Id.new_email_edit_text);
            newEmailEditText.AfterTextChanged += (sender, e) => OnInputChanged();
        }

        public override void SaveState(Bundle outState)
        {
            outState.PutString(SavedNewEmail, newEmailEditText.Text);
        }

        public override void RestoreState(Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                newEmailEditText.Text = savedInstanceState.GetString(SavedNewEmail, string.Empty);
            }
        }

        /// <summary>
        /// The address on file shows, masked, in the empty box.
        /// </summary>
        public override void SetViewsProperties()
        {
            newEmailEditText.Hint = AndroidUtilities.FormatEmailIdWithMask(Owner, Owner.DataProvider.UserEmail);
        }

        public override void SaveUpdatedContactData()
        {
            // Trimmed, so surrounding spaces neither fail the check nor go to the listener.
            var newEmail = newEmailEditText.Text.Trim();
            if (!Utilities.IsValidEmail(newEmail))
            {
                Listener?.OnShowMessage(Context.GetString(Resource.String.my_profile_email_invalid), true);
            }
            else
            {
                Listener?.OnEmailUpdateRequest(newEmail);
            }
        }

        public void OnEmailUpdateOperationFinished(bool isSuccess, string errorMessage)
        {
            if (isSuccess)
            {
                // Emptying the box fires AfterTextChanged, which, while checked, hides messages
                // and disables the save; the success message is shown after that, so it stays
                // visible.
                newEmailEditText.Text = string.Empty;
                Listener?.OnShowMessage(Context.GetString(Resource.String.my_profile_email_updated));
                Listener?.OnEmailUpdatedSuccessfully();
            }
            else
            {
                // A failure keeps the typed address for another try.
                Listener?.OnShowMessage(errorMessage, true);
            }
        }

        protected override void EnableFields(bool isEnabled)
        {
            newEmailEditText.Enabled = isEnabled;
        }
    }
}
