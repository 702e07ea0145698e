using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace PineCone.Droid
{
    /// <summary>
    /// Spinner adapter over a list of items, each shown in the given item layout when closed and in
    /// the drop-down item layout in the open list; subclasses fill the views.
    /// </summary>
    public abstract class DropDownMenuAdapter<T> : BaseAdapter<T>
    {
        private readonly LayoutInflater layoutInflater;
        private readonly int itemLayoutId;
        private readonly int dropDownItemLayoutId;
        private List<T> items = new List<T>();

        /// <summary>
        /// Assigning a new list refreshes the spinner.
        /// </summary>
        public List<T> Items
        {
            get => items;
            set
            {
                items = value;
                NotifyDataSetChanged();
            }
        }

        protected DropDownMenuAdapter(Context context, int itemLayoutId, int dropDownItemLayoutId)
        {
            layoutInflater = LayoutInflater.From(context);
            this.itemLayoutId = itemLayoutId;
            this.dropDownItemLayoutId = dropDownItemLayoutId;
        }

        public override T this[int position] => items[position];

        public override int Count => items?.Count ?? 0;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View itemView = convertView ?? layoutInflater.Inflate(itemLayoutId, parent, false);
            FillItem(itemView, items[position]);
            return itemView;
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            View itemView = convertView ?? layoutInflater.Inflate(dropDownItemLayoutId, parent, false);
            FillDropDownItem(itemView, items[position], position);
            return itemView;
        }

        protected abstract void FillItem(View itemView, T item);

        protected abstract void FillDropDownItem(View itemView, T item, int position);
    }
}
