// Stand-in of the support library's RecyclerView, its Adapter, ViewHolder, LayoutManager and
// ItemDecoration. On the layout pass after its adapter is set or changes, the recycler view makes
// and binds a view holder for every item (no recycling), so every row is on the screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        LayoutManager layout;

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
                this.adapter.Changed -= ScheduleLayout;
            this.adapter = adapter;
            if (adapter != null)
                adapter.Changed += ScheduleLayout;
            ScheduleLayout();
        }

        public void SetLayoutManager(LayoutManager layout) => this.layout = layout;

        /// <summary>
        /// The decoration is dropped, unlike Android, which draws it with the items.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor) { }

        /// <summary>
        /// Every item is laid out whether or not a layout manager is set, unlike Android, which
        /// skips layout when none is attached.
        /// </summary>
        internal override void Layout()
        {
            RemoveAllViews();
            for (int position = 0; position < (adapter?.ItemCount ?? 0); position++) {
                int type = adapter.GetItemViewType(position);
                var holder = adapter.OnCreateViewHolder(this, type);
                holder.ItemViewType = type;
                holder.AdapterPosition = position;
                adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual int GetItemViewType(int position) => 0;

            public void NotifyDataSetChanged() => Changed?.Invoke();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }

            public int ItemViewType { get; internal set; }

            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object { }

        public abstract class ItemDecoration : Java.Lang.Object { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }

    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public DividerItemDecoration(Context context, int orientation) { }

        public void SetDrawable(Drawable drawable) { }
    }
}
