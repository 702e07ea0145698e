using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// A progress bar laid over a screen that, while shown, takes the touches meant for the views
    /// below it.
    /// </summary>
    public class InterceptableTouchEventsProgressBar : ProgressBar
    {
        public InterceptableTouchEventsProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return Visibility == ViewStates.Visible;
        }
    }
}
