// Stand-in of Mono.Android's ViewGroup (a view with child views, searched by FindViewById) and its
// LayoutParams; also ContextThemeWrapper, Window and SoftInput.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// defStyleAttr is ignored here, while Android applies the default attributes of that
        /// style.
        /// </summary>
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        internal IReadOnlyList<View> Children => children;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters ??= new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            children.Insert(index < 0 ? children.Count : index, child);
            child.Parent = this;
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, -1);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
            => Id == id ? this : children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);

        internal override View FindFocus() => base.FindFocus() ?? children.Select(c => c.FindFocus()).FirstOrDefault(v => v != null);

        public override void ClearFocus()
        {
            base.ClearFocus();
            foreach (var child in children.ToList())
                child.ClearFocus();
        }

        internal virtual LayoutParams GenerateLayoutParams(int width, int height) => new LayoutParams(width, height);

        // Whether the child shows when this group does (a pager shows only its current page).
        internal virtual bool IsChildShown(View child) => true;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        /// <summary>
        /// This class holds no margins here, unlike Android's, which has LeftMargin, TopMargin,
        /// RightMargin and BottomMargin.
        /// </summary>
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }

        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateUnchanged = 1,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        StateAlwaysVisible = 5,
        AdjustResize = 16,
        AdjustPan = 32,
        AdjustNothing = 48,
    }

    public class Window : Java.Lang.Object
    {
        internal Window() { }

        internal SoftInput SoftInputMode { get; private set; }

        /// <summary>
        /// The mode is only stored here, while on Android it sets how the window shows its soft
        /// keyboard and how it resizes or pans for it.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
    }
}
