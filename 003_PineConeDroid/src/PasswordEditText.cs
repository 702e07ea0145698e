using System;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using PineCone.Business;
using PineCone.Model;

namespace PineCone.Droid
{
    /// <summary>
    /// A password box under a title (app:title in the layout) with its error message below. Unless
    /// validation is switched off, it checks its text against the password rules of Validations,
    /// given the member's user id and the current password that the new one must differ from.
    /// </summary>
    public class PasswordEditText : LinearLayout
    {
        [Flags]
        public enum RestrictedOption
        {
            None = 0,
            DisablePasswordValidation = 1
        }

        private readonly TextView errorTextView;
        private string currentUserId;
        private string excludedCurrentPassword;

        public EditText EditTextView { get; private set; }

        public RestrictedOption RestrictedOptions { get; set; }

        public string CurrentUserId
        {
            set => currentUserId = value;
        }

        public string ExcludedCurrentPassword
        {
            set => excludedCurrentPassword = value;
        }

        public PasswordEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            AddView(new TextView(context) { Text = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "title") });
            EditTextView = new EditText(context) { InputType = InputTypes.ClassText | InputTypes.TextVariationPassword };
            AddView(EditTextView);
            errorTextView = new TextView(context) { Visibility = ViewStates.Gone };
            AddView(errorTextView);
        }

        public void ShowGeneralError(string message)
        {
            ShowErrorBorder(true);
            errorTextView.Text = message;
            errorTextView.Visibility = ViewStates.Visible;
        }

        public void HideErrors()
        {
            ShowErrorBorder(false);
            errorTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// With showErrorBorder the box is marked when a rule is broken.
        /// </summary>
        public bool ValidatePasswordsSuccess(bool showErrorBorder)
        {
            if (RestrictedOptions.HasFlag(RestrictedOption.DisablePasswordValidation))
            {
                return true;
            }

            var isValid = Validations.ValidatePassword(EditTextView.Text, excludedCurrentPassword, currentUserId) == PasswordValidation.Success;
            if (!isValid && showErrorBorder)
            {
                ShowErrorBorder(true);
            }

            return isValid;
        }

        private void ShowErrorBorder(bool show)
        {
            EditTextView.SetBackgroundResource(show ? Resource.Drawable.signup_err_shape : Resource.Drawable.signup_normal_shape);
        }
    }
}
