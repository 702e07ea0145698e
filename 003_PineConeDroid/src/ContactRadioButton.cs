using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// One way to reach the member, chosen by its radio button, with the fields to change it below.
    /// The fields (disabled in the layout) take input only while the button is checked; checking
    /// one unchecks the other contact radio buttons beside it. What is entered goes to the
    /// listener.
    /// </summary>
    public abstract class ContactRadioButton : LinearLayout
    {
        private readonly RadioButton radioButton;

        protected IOnContactRadioButtonListener Listener { get; private set; }

        protected BaseActivity Owner => Context as BaseActivity;

        public bool Checked
        {
            get => radioButton.Checked;
            set => radioButton.Checked = value;
        }

        /// <summary>
        /// Whether the fields hold what a save needs, so the save button can be enabled.
        /// </summary>
        protected abstract bool HasInput { get; }

        protected ContactRadioButton(Context context, IAttributeSet attrs, int layoutId) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            Inflate(Context, layoutId, this);

            radioButton = FindViewById<RadioButton>(Resource.Id.contact_radio_button);
            radioButton.CheckedChange += (sender, e) => OnCheckedChanged(e.IsChecked);
        }

        public void SetOnContactRadioButtonListener(IOnContactRadioButtonListener listener)
        {
            Listener = listener;
        }

        public abstract void SaveState(Bundle outState);

        /// <summary>
        /// Nothing to restore when the bundle is null.
        /// </summary>
        public abstract void RestoreState(Bundle savedInstanceState);

        public abstract void SetViewsProperties();

        public abstract void SaveUpdatedContactData();

        protected abstract void EnableFields(bool isEnabled);

        /// <summary>
        /// A change of the input clears the messages and tells whether a save is possible.
        /// </summary>
        protected void OnInputChanged()
        {
            if (Checked)
            {
                Listener?.OnHideMessages();
                Listener?.OnUpdateButtonEnable(HasInput);
            }
        }

        private void OnCheckedChanged(bool isChecked)
        {
            if (isChecked && Parent is ViewGroup parent)
            {
                for (int i = 0; i < parent.ChildCount; i++)
                {
                    if (parent.GetChildAt(i) is ContactRadioButton other && other != this)
                    {
                        other.Checked = false;
                    }
                }
            }

            EnableFields(isChecked);
            OnInputChanged();
        }

        public interface IOnContactRadioButtonListener
        {
            void OnPhoneUpdateRequest(string phoneNumber, bool isMobile, string verificationCode);

            void OnEmailUpdateRequest(string newEmail);

            void OnUpdateButtonEnable(bool isEnable);

            void OnPhoneUpdatedSuccessfully();

            void OnEmailUpdatedSuccessfully();

            void OnHideMessages();

            void OnShowMessage(string message, bool isError = false);

            void OnShowTermsAndConditionsAlert();
        }
    }
}
