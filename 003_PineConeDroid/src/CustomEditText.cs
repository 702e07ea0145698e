using Android.Content;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// An edit box whose border turns to the error shape while ErrorBorder is set.
    /// </summary>
    public class CustomEditText : LinearLayout
    {
        private bool errorBorder;

        public EditText EditTextView { get; private set; }

        public bool ErrorBorder
        {
            get => errorBorder;
            set
            {
                errorBorder = value;
                EditTextView.SetBackgroundResource(errorBorder ? Resource.Drawable.signup_err_shape : Resource.Drawable.signup_normal_shape);
            }
        }

        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            EditTextView = new EditText(context);
            AddView(EditTextView);
            ErrorTextView = new TextView(context) { Visibility = ViewStates.Gone };
            AddView(ErrorTextView);
        }

        /// <summary>
        /// The message under the box, shown while its input is refused.
        /// </summary>
        public TextView ErrorTextView { get; private set; }

        public string EnteredValue
        {
            set => EditTextView.Text = value ?? string.Empty;
        }

        /// <summary>
        /// A value the member keeps private is shown as dots.
        /// </summary>
        public bool IsMascable
        {
            set => EditTextView.TransformationMethod = value ? new PasswordTransformationMethod() : null;
        }

        /// <summary>
        /// A read-only box takes no focus, so no keyboard comes up for it.
        /// </summary>
        public bool ReadOnlyMode
        {
            set => EditTextView.Focusable = !value;
        }
    }
}
