/*
 * Drives the phone-number change through one piece of state, codeSentTo. While it is null, a save
 * validates and sends only the number; once it is set, a save sends that number together with the
 * typed code. Requests leave through the listener, and the host reports each server answer back
 * through OnPhoneUpdateOperationFinished, which either moves the state forward or shows the error.
 * ShowCodeStep is the one place that sets codeSentTo, and it also shows or hides the code box and
 * re-applies the field enabling. SaveState and RestoreState carry both the typed text and that
 * state across recreation.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using PineCone.Business;
using PineCone.Model;

namespace PineCone.Droid
{
    /// <summary>
    /// A new phone number in two steps: the number (checked by Validations) is sent, the server
    /// sends a security code to it, by text to a mobile or by call to a landline; then the code is
    /// sent with the number. Changing the number after the code was sent starts over.
    /// </summary>
    public class ContactNumberRadioButton : ContactRadioButton
    {
        /// <summary>
        /// SaveState writes each value under one of these keys and RestoreState reads it back under
        /// the same key, so the two must stay paired.
        /// </summary>
        private const string SavedPhoneNumber = "com.example.panelapp.ContactNumberRadioButton.SAVED_PHONE_NUMBER";
        private const string SavedIsMobile = "com.example.panelapp.ContactNumberRadioButton.SAVED_IS_MOBILE";
        private const string SavedCodeSentTo = "com.example.panelapp.ContactNumberRadioButton.SAVED_CODE_SENT_TO";
        private const string SavedSecurityCode = "com.example.panelapp.ContactNumberRadioButton.SAVED_SECURITY_CODE";

        private readonly EditText phoneNumberEditText;
        private readonly CheckBox mobileNumberCheckBox;
        private readonly EditText securityCodeEditText;

        /// <summary>
        /// The number the code was sent to; null until then.
        /// </summary>
        private string codeSentTo;
        /// <summary>
        /// The number sent in the first step, kept so that a success for that request opens the
        /// code step for exactly this number.
        /// </summary>
        private string requestedPhoneNumber;

        /// <summary>
        /// Before the code step the number box must be non-blank; during it only the code box
        /// counts, because the number is already fixed in codeSentTo.
        /// </summary>
        protected override bool HasInput => codeSentTo == null
            ? !string.IsNullOrWhiteSpace(phoneNumberEditText.Text)
            : !string.IsNullOrWhiteSpace(securityCodeEditText.Text);

        public ContactNumberRadioButton(Context context, IAttributeSet attrs) : base(context, attrs, Resource.Layout.contact_number_radio_button)
        {
            phoneNumberEditText = FindViewById<EditText>(Resource.Id.phone_number_edit_text);
            mobileNumberCheckBox = FindViewById<CheckBox>(Resource.Id.mobile_number_check_box);
            securityCodeEditText = FindViewById<EditText>(Resource.Id.security_code_edit_text);

            phoneNumberEditText.AfterTextChanged += (sender, e) =>
            {
                // Editing the number away from the one the code went to drops the code step; the
                // text is trimmed first, so spaces alone keep it. Example: with a code sent to
                // 5551234, typing 555123 resets the step, while " 5551234 " does not.
                if (codeSentTo != null && phoneNumberEditText.Text.Trim() != codeSentTo)
                {
                    ShowCodeStep(null);
                }
                OnInputChanged();
            };
            securityCodeEditText.AfterTextChanged += (sender, e) => OnInputChanged();
        }

        public override void SaveState(Bundle outState)
        {
            outState.PutString(SavedPhoneNumber, phoneNumberEditText.Text);
            outState.PutBoolean(SavedIsMobile, mobileNumberCheckBox.Checked);
            outState.PutString(SavedCodeSentTo, codeSentTo);
            outState.PutString(SavedSecurityCode, securityCodeEditText.Text);
        }

        public override void RestoreState(Bundle savedInstanceState)
        {
            if (savedInstanceState == null)
            {
                return;
            }

            phoneNumberEditText.Text = savedInstanceState.GetString(SavedPhoneNumber, string.Empty);
            // Without a saved value, the number counts as a mobile.
            mobileNumberCheckBox.Checked = savedInstanceState.GetBoolean(SavedIsMobile, true);
            // ShowCodeStep(null) empties the code box, so the code text is restored after it; with
            // a saved number, the code box shows again and the mobile check box stays locked.
            ShowCodeStep(savedInstanceState.GetString(SavedCodeSentTo));
            securityCodeEditText.Text = savedInstanceState.GetString(SavedSecurityCode, string.Empty);
        }

        /// <summary>
        /// The number on file shows, masked, in the empty box.
        /// </summary>
        public override void SetViewsProperties()
        {
            // Owner is null unless the context is a BaseActivity, so this view must be hosted by
            // one.
            phoneNumberEditText.Hint = AndroidUtilities.FormatPhoneNumberWithMask(Owner, Owner.DataProvider.ExistedPhoneNumber);
        }

        public override void SaveUpdatedContactData()
        {
            if (codeSentTo == null)
            {
                var phoneNumber = phoneNumberEditText.Text.Trim();
                // The flags are tested in a fixed order and the first one set picks the message,
                // so a result with both Blank and NotDigitsOnly shows only the empty-number text;
                // any other failure falls through to the too-long message.
                var validation = Validations.ValidatePhoneNumber(phoneNumber);
                if (validation != PhoneNumberValition.Success)
                {
                    Listener?.OnShowMessage(Context.GetString(
                        validation.HasFlag(PhoneNumberValition.Blank) ? Resource.String.my_profile_phone_number_empty
                        : validation.HasFlag(PhoneNumberValition.NotDigitsOnly) ? Resource.String.my_profile_phone_number_should_be_digit_only
                        : validation.HasFlag(PhoneNumberValition.ValidLengthNotReached) ? Resource.String.my_profile_phone_number_valid_lenght_not_reached
                        : Resource.String.my_profile_phone_number_max_lenght_exceeded), true);
                }
                else
                {
                    requestedPhoneNumber = phoneNumber;
                    // A null code marks this as the first step.
                    Listener?.OnPhoneUpdateRequest(phoneNumber, mobileNumberCheckBox.Checked, null);
                }
            }
            else
            {
                // The number sent is codeSentTo rather than the box, so it is the number the code
                // went to.
                Listener?.OnPhoneUpdateRequest(codeSentTo, mobileNumberCheckBox.Checked, securityCodeEditText.Text.Trim());
            }
        }

        /// <summary>
        /// The first success means the code is on its way; the second, that the number is saved.
        /// </summary>
        public void OnPhoneUpdateOperationFinished(bool isSuccess, string errorMessage)
        {
            if (!isSuccess)
            {
                // A failure leaves codeSentTo unchanged, so a rejected code keeps the code step
                // open for another try.
                Listener?.OnShowMessage(errorMessage, true);
            }
            else if (codeSentTo == null)
            {
                // codeSentTo is set here, so the message below formats the number just stored; the
                // save button is re-evaluated because HasInput now looks at the empty code box.
                ShowCodeStep(requestedPhoneNumber);
                Listener?.OnUpdateButtonEnable(HasInput);
                Listener?.OnShowMessage(string.Format(Context.GetString(Resource.String.my_profile_phone_code_sent), codeSentTo));
            }
            else
            {
                // Emptying the box fires its handler while the step is still set, which hides
                // messages; the success messages come after it, so they stay shown.
                phoneNumberEditText.Text = string.Empty;
                ShowCodeStep(null);
                Listener?.OnShowMessage(Context.GetString(Resource.String.my_profile_phone_updated_successfully));
                Listener?.OnShowTermsAndConditionsAlert();
                Listener?.OnPhoneUpdatedSuccessfully();
            }
        }

        protected override void EnableFields(bool isEnabled)
        {
            phoneNumberEditText.Enabled = isEnabled;
            // The kind of number is locked while a code is pending, so the flag sent with the code
            // matches the request that produced it.
            mobileNumberCheckBox.Enabled = isEnabled && codeSentTo == null;
            securityCodeEditText.Enabled = isEnabled;
        }

        /// <summary>
        /// The code box shows while a code is on its way to that number; meanwhile the kind of
        /// number stays as it was sent.
        /// </summary>
        private void ShowCodeStep(string phoneNumber)
        {
            codeSentTo = phoneNumber;
            if (phoneNumber == null)
            {
                securityCodeEditText.Text = string.Empty;
            }
            securityCodeEditText.Visibility = phoneNumber == null ? ViewStates.Gone : ViewStates.Visible;
            // Enabling follows the checked state, which also applies the mobile lock for the new
            // codeSentTo.
            EnableFields(Checked);
        }
    }
}
