/*
 * Backs a filter list for recent activities. Index 0 is always an "All" entry, selected at start,
 * followed by one Specific entry per supplied title. Each row is rendered bold when selected. A
 * tap raises OnFilterItemClicked with the tapped entry, then moves the single selection to it and
 * refreshes, so SelectedFilter reports the latest choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace PineCone.Droid {
    public class RecentActivitiesFilterAdapter : BaseAdapter<RecentActivitiesFilterAdapter.FilterItemData> {
        #region Local classes

        public enum FilterItemAction {
            All,
            Specific
        }

        public class FilterItemData {
            public string Title { get; set; }
            public FilterItemAction ItemAction { get; set; }
            public bool IsSelected { get; set; }
        }

        private class ItemViewHolder : Java.Lang.Object {
            public TextView TitleView { get; set; }
            public int Position { get; set; }
        }

        #endregion

        #region Fields

        private readonly LayoutInflater inflater;
        private List<FilterItemData> itemsList;

        #endregion

        #region Events

        public event Action<FilterItemData> OnFilterItemClicked;

        #endregion

        #region Properties

        /// <summary>
        /// Returns null when no entry is selected, which happens after Items removes a Specific
        /// entry that was selected.
        /// </summary>
        public FilterItemData SelectedFilter => itemsList.FirstOrDefault(elem => elem.IsSelected);
        public List<string> Items {
            // The getter lists every title including the All entry's, while the setter replaces
            // only the Specific entries and keeps All at index 0 with its selection state.
            get => itemsList?.Select(elem => elem.Title).ToList() ?? new List<string>();
            set {
                itemsList.RemoveAll(elem => elem.ItemAction == FilterItemAction.Specific);
                if (value != null) {
                    itemsList.AddRange(value.Select(elem => new FilterItemData {Title = elem, ItemAction = FilterItemAction.Specific}).ToList());
                }
                NotifyDataSetChanged();
            }
        }

        #endregion

        #region Methods

        public RecentActivitiesFilterAdapter(Android.Content.Context context, List<string> items) {
            inflater = context.GetSystemService(Android.Content.Context.LayoutInflaterService) as LayoutInflater;
            // The items argument must not be null, since Select is called on it directly.
            itemsList = new List<FilterItemData> {new FilterItemData {Title = context.GetString(Resource.String.recent_activities_filter_all), ItemAction = FilterItemAction.All, IsSelected = true}};
            itemsList.AddRange(items.Select(elem => new FilterItemData {Title = elem, ItemAction = FilterItemAction.Specific}).ToList());
        }

        public override long GetItemId(int position) {
            return position;
        }

        public override FilterItemData this[int position] => itemsList[position];

        public override int Count => itemsList?.Count ?? 0;

        public override View GetView(int position, View convertView, ViewGroup parent) {
            ItemViewHolder viewHolder;
            var view = convertView;
            if (view == null) {
                view = inflater.Inflate(Resource.Layout.recent_activities_filter_item, parent, false);
                viewHolder = new ItemViewHolder {
                    TitleView = view.FindViewById<TextView>(Resource.Id.item_title)
                };
                // The handler is attached once per inflated view and reads viewHolder.Position at
                // click time, so a recycled view reports the row it currently shows. The event
                // fires before ChangeSelectedItem, so handlers reading SelectedFilter still see
                // the previous choice.
                view.Click += (sender, args) => {
                    var selectedItem = itemsList[viewHolder.Position];
                    OnFilterItemClicked?.Invoke(selectedItem);
                    ChangeSelectedItem(viewHolder.Position);
                };
                view.Tag = viewHolder;
            }
            else {
                viewHolder = view.Tag as ItemViewHolder;
            }

            var item = itemsList[position];
            viewHolder.Position = position;
            viewHolder.TitleView.Text = item.Title;
            viewHolder.TitleView.SetTypeface(null, item.IsSelected ? TypefaceStyle.Bold : TypefaceStyle.Normal);
            return view;
        }

        private void ChangeSelectedItem(int position) {
            // Clearing every flag first leaves exactly one entry selected.
            itemsList.ForEach(elem => { elem.IsSelected = false; });
            itemsList[position].IsSelected = true;
            NotifyDataSetChanged();
        }

        #endregion
    }
}
