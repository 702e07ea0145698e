using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// A date under a title; the layout gives the title as app:title. A tap on the enabled view asks
    /// for a date picker. The entered value is kept as it is stored, the shown one as it is
    /// formatted for the member.
    /// </summary>
    public class TitledDateView : LinearLayout
    {
        private string formattedEnteredValue;
        private bool isMaskable;

        public event Action OnDateViewClicked;

        public TextView ValueView { get; private set; }

        public TextView ErrorTextView { get; private set; }

        public string EnteredValue { get; set; }

        public string FormattedEnteredValue
        {
            set
            {
                formattedEnteredValue = value;
                ShowValue();
            }
        }

        /// <summary>
        /// A date the member keeps private is shown masked.
        /// </summary>
        public bool IsMaskable
        {
            set
            {
                isMaskable = value;
                ShowValue();
            }
        }

        /// <summary>
        /// While editable, an empty date invites a tap.
        /// </summary>
        public bool ReadOnlyMode
        {
            set => ValueView.Hint = value ? null : Context.GetString(Resource.String.titled_date_view_hint);
        }

        public bool ErrorBorder
        {
            set => ValueView.SetBackgroundResource(value ? Resource.Drawable.signup_err_shape : Resource.Drawable.signup_normal_shape);
        }

        public TitledDateView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            AddView(new TextView(context) { Text = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "title") });
            ValueView = new TextView(context);
            AddView(ValueView);
            ErrorTextView = new TextView(context) { Visibility = ViewStates.Gone };
            AddView(ErrorTextView);

            Click += (sender, e) =>
            {
                if (Enabled)
                {
                    OnDateViewClicked?.Invoke();
                }
            };
        }

        private void ShowValue()
        {
            ValueView.Text = isMaskable && !string.IsNullOrEmpty(formattedEnteredValue) ? Context.GetString(Resource.String.titled_date_view_mask) : formattedEnteredValue ?? string.Empty;
        }
    }
}
