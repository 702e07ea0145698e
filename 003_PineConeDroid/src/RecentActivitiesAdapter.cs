/*
 * Shows recent account activities in a RecyclerView, one row per RecentActivityData entry, filling
 * its action, date, description and ending-balance texts. Callers replace the whole list through
 * Items, which triggers a full refresh. The row layout's extra top divider is shown only on the
 * first row.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PineCone.Service;

namespace PineCone.Droid {
    public class RecentActivitiesAdapter : RecyclerView.Adapter {

        #region Fields

        private List<RecentActivityData> items;

        #endregion

        #region Properties

        /// <summary>
        /// Assigning null is allowed, and ItemCount then reports 0. The list is held by reference,
        /// so later edits to it are not shown until another refresh.
        /// </summary>
        public List<RecentActivityData> Items {
            get => items;
            set {
                items = value;
                NotifyDataSetChanged();
            }
        }

        #endregion

        #region Methods

        public RecentActivitiesAdapter() {
            items = new List<RecentActivityData>();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recent_activities_list_item, parent, false);
            var viewHolder = new ViewHolder(itemView);
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position) {
            // Adapter position maps one-to-one to the list index, since this list has no header
            // rows.
            var currentItem = items[position];
            var currentViewHolder = (viewHolder as ViewHolder);
            currentViewHolder.ActionView.Text = currentItem.Action;
            currentViewHolder.DateView.Text = currentItem.Date;
            currentViewHolder.TitleView.Text = currentItem.Description;
            currentViewHolder.PointsEarnedView.Text = currentItem.EndingBalance;
            // Visibility is set in both cases because a recycled holder keeps the state of the row
            // it showed last.
            currentViewHolder.ExtraTopDivider.Visibility = position == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override int ItemCount => items?.Count ?? 0;

        #endregion

        #region Local classes

        private class ViewHolder : RecyclerView.ViewHolder {
            public TextView TitleView { get; set; }
            public TextView ActionView { get; set; }
            public TextView DateView { get; set; }
            public TextView PointsEarnedView { get; set; }
            public View ExtraTopDivider { get; set; }
            /// <summary>
            /// Each child view is looked up once per inflated row, so binding only assigns text.
            /// </summary>
            public ViewHolder(View itemView) : base(itemView) {
                TitleView = itemView.FindViewById<TextView>(Resource.Id.item_title);
                ActionView = itemView.FindViewById<TextView>(Resource.Id.item_action);
                DateView = itemView.FindViewById<TextView>(Resource.Id.item_date);
                PointsEarnedView = itemView.FindViewById<TextView>(Resource.Id.item_points_earned);
                ExtraTopDivider = itemView.FindViewById(Resource.Id.extra_top_divider);
            }
        }

        #endregion
    }
}
