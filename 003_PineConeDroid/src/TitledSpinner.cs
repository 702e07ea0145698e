using Android.Content;
using Android.Util;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// A spinner under a title; the layout gives the title as app:title.
    /// </summary>
    public class TitledSpinner : LinearLayout
    {
        public Spinner SpinnerView { get; private set; }

        public TitledSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            AddView(new TextView(context) { Text = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "title") });
            SpinnerView = new Spinner(context);
            AddView(SpinnerView);
        }
    }
}
