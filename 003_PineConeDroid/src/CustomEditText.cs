using Android.Content;
using Android.Util;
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
        }
    }
}
