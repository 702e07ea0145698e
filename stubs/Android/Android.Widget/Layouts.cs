// Stand-in of Mono.Android's layouts and simple widgets: LinearLayout, RelativeLayout,
// FrameLayout, ScrollView, HorizontalScrollView (no scrolling: every child is on the screen),
// ImageView, ImageButton, ProgressBar and DatePicker.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if ((attrs as LayoutAttributes)?.Android("orientation") == "vertical")
                Orientation = Orientation.Vertical;
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }

        internal override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Does nothing in this stub; on Android it scrolls the view, animated, to the given
        /// offset.
        /// </summary>
        public void SmoothScrollTo(int x, int y) { }

        /// <summary>
        /// Always returns true and never moves, unlike Android, which scrolls the view to its top
        /// or bottom edge.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Does nothing here; on Android it scrolls the view by the given amounts.
        /// </summary>
        public void SmoothScrollBy(int dx, int dy) { }

        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // Month is 0-based, as on Android.
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) => UpdateDate(DateTime.Today.Year, DateTime.Today.Month - 1, DateTime.Today.Day);

        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) => UpdateDate(DateTime.Today.Year, DateTime.Today.Month - 1, DateTime.Today.Day);

        IOnDateChangedListener listener;

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            listener = null;
            UpdateDate(year, monthOfYear, dayOfMonth);
            listener = onDateChangedListener;
        }

        /// <summary>
        /// Keeps the values as given, with none of the clamping to a minimum or maximum date that
        /// Android does.
        /// </summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            if ((Year, Month, DayOfMonth) == (year, month, dayOfMonth))
                return;
            (Year, Month, DayOfMonth) = (year, month, dayOfMonth);
            listener?.OnDateChanged(this, year, month, dayOfMonth);
        }

        public interface IOnDateChangedListener : IJavaObject
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}
