// Stand-in of Mono.Android's adapters and adapter views: BaseAdapter, AdapterView, Spinner and
// ListView. On the layout pass after its adapter is set or changes, a spinner makes the view of
// its selected item (its child) and the drop-down view of every item, and tells ItemSelected when
// the selection changed; a list view makes a row for every item. So every item is on the screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        int GetItemViewType(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        int ViewTypeCount { get; }
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
        bool IsEnabled(int position);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action Changed;

        public BaseAdapter() { }

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);

        public virtual int GetItemViewType(int position) => 0;

        public virtual int ViewTypeCount => 1;

        public virtual bool IsEnabled(int position) => true;

        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object;
    }

    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        protected AdapterView(Context context) : base(context) { }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal abstract IAdapter RawAdapter { get; }

        public virtual int SelectedItemPosition => InvalidPosition;

        /// <summary>
        /// A ListView keeps this no-op here, while Android's ListView moves the list to show that
        /// item.
        /// </summary>
        public virtual void SetSelection(int position) { }

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }

        internal void Observe(IAdapter old, IAdapter adapter)
        {
            if (old is BaseAdapter o)
                o.Changed -= DataChanged;
            if (adapter is BaseAdapter a)
                a.Changed += DataChanged;
        }

        internal virtual void DataChanged() => ScheduleLayout();

        internal void OnSelected(int position)
        {
            if (position == InvalidPosition)
                NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
            else
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, GetChildAt(0), position, RawAdapter.GetItemId(position)));
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }

            public AdapterView Parent { get; }
        }

        public class ItemClickEventArgs : ItemSelectedEventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context) : base(context) { }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public abstract T Adapter { get; set; }

        internal override IAdapter RawAdapter => Adapter;
    }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        ISpinnerAdapter adapter;
        int selected = InvalidPosition, notified = InvalidPosition;

        protected AbsSpinner(Context context) : base(context) { }

        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

        // The drop-down view of each item, made on the last layout pass.
        internal List<View> DropDownViews { get; } = new List<View>();

        // A new adapter selects its first item.
        public override ISpinnerAdapter Adapter
        {
            get => adapter;
            set {
                Observe(adapter, value);
                adapter = value;
                selected = value?.Count > 0 ? 0 : InvalidPosition;
                notified = InvalidPosition;
                ScheduleLayout();
            }
        }

        public override int SelectedItemPosition => selected;

        public override void SetSelection(int position)
        {
            if (adapter == null || position < 0 || position >= adapter.Count)
                return;
            selected = position;
            ScheduleLayout();
        }

        internal override void DataChanged()
        {
            int count = adapter?.Count ?? 0;
            selected = count == 0 ? InvalidPosition : Math.Clamp(selected, 0, count - 1);
            ScheduleLayout();
        }

        internal override void Layout()
        {
            RemoveAllViews();
            DropDownViews.Clear();
            if (adapter == null)
                return;
            // convertView is always null here, so the adapter builds a new view on every layout
            // pass, while Android hands back recycled views.
            if (selected >= 0 && selected < adapter.Count)
                AddView(adapter.GetView(selected, null, this));
            for (int i = 0; i < adapter.Count; i++)
                DropDownViews.Add(adapter.GetDropDownView(i, null, this));
            if (selected != notified) {
                notified = selected;
                OnSelected(selected);
            }
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ListView : AdapterView<IListAdapter>
    {
        IListAdapter adapter;

        public ListView(Context context) : base(context) { }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override IListAdapter Adapter
        {
            get => adapter;
            set {
                Observe(adapter, value);
                adapter = value;
                ScheduleLayout();
            }
        }

        internal override void Layout()
        {
            RemoveAllViews();
            // Each pass drops all rows and builds each one again with a null convertView, while
            // Android makes rows only as they scroll into view and reuses old ones.
            for (int i = 0; i < (adapter?.Count ?? 0); i++)
                AddView(adapter.GetView(i, null, this));
        }
    }
}
