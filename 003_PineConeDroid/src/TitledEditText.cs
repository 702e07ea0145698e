using Android.Content;
using Android.Util;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// A CustomEditText under a title; the layout gives the title as app:title.
    /// </summary>
    public class TitledEditText : CustomEditText
    {
        public TextView TitleView { get; private set; }

        public TitledEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            TitleView = new TextView(context) { Text = attrs?.GetAttributeValue("http://schemas.android.com/apk/res-auto", "title") };
            AddView(TitleView, 0);
        }
    }
}
