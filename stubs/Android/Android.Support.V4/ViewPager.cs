// Stand-in of the support library's ViewPager and PagerAdapter. On a layout pass the pager asks
// its adapter for the current page and the pages beside it (InstantiateItem, SetPrimaryItem,
// FinishUpdate) and destroys the others; only the current page is on the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int current;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get => adapter;
            set {
                if (adapter != null) {
                    adapter.StartUpdate(this);
                    foreach (var (position, page) in pages)
                        adapter.DestroyItem(this, position, page);
                    adapter.FinishUpdate(this);
                    adapter.Changed -= DataSetChanged;
                }
                pages.Clear();
                adapter = value;
                current = 0;
                if (adapter != null)
                    adapter.Changed += DataSetChanged;
                ScheduleLayout();
            }
        }

        public int CurrentItem
        {
            get => current;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// smoothScroll is ignored in this stub: the page changes on the next layout pass with no
        /// scroll animation, unlike Android.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            item = Math.Clamp(item, 0, Math.Max(0, (adapter?.Count ?? 1) - 1));
            if (item == current)
                return;
            current = item;
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            ScheduleLayout();
        }

        void DataSetChanged()
        {
            adapter.StartUpdate(this);
            foreach (var (position, page) in pages.ToList())
                if (adapter.GetItemPosition(page) == PagerAdapter.PositionNone) {
                    pages.Remove(position);
                    adapter.DestroyItem(this, position, page);
                }
            adapter.FinishUpdate(this);
            ScheduleLayout();
        }

        internal override void Layout()
        {
            if (adapter == null)
                return;
            int count = adapter.Count;
            current = Math.Clamp(current, 0, Math.Max(0, count - 1));
            adapter.StartUpdate(this);
            foreach (var (position, page) in pages.ToList())
                if (Math.Abs(position - current) > 1 || position >= count) {
                    pages.Remove(position);
                    adapter.DestroyItem(this, position, page);
                }
            for (int position = Math.Max(0, current - 1); position <= Math.Min(count - 1, current + 1); position++)
                if (!pages.ContainsKey(position))
                    pages[position] = adapter.InstantiateItem(this, position);
            if (pages.TryGetValue(current, out var primary))
                adapter.SetPrimaryItem(this, current, primary);
            adapter.FinishUpdate(this);
        }

        internal override bool IsChildShown(Views.View child)
            => adapter != null && pages.TryGetValue(current, out var page) && adapter.IsViewFromObject(child, page);

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        internal event Action Changed;

        public abstract int Count { get; }

        /// <summary>
        /// This stub throws IllegalStateException, here and in DestroyItem; the support library's
        /// PagerAdapter throws UnsupportedOperationException with the same message.
        /// </summary>
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            => throw new Java.Lang.IllegalStateException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
            => throw new Java.Lang.IllegalStateException("Required method destroyItem was not overridden");

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual void StartUpdate(ViewGroup container) { }

        public virtual void FinishUpdate(ViewGroup container) { }

        public abstract bool IsViewFromObject(Views.View view, Java.Lang.Object @object);

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual void NotifyDataSetChanged() => Changed?.Invoke();

        public virtual IParcelable SaveState() => null;

        public virtual void RestoreState(IParcelable state, Java.Lang.ClassLoader loader) { }
    }
}
