/*
 * Shows survey history in a RecyclerView, one row per SurveyHistoryData entry, filling study id,
 * date, completion date and reward texts. Callers swap the whole list through Items, which
 * refreshes every row. A null list gives zero rows, and the extra top divider appears only on the
 * first row.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PineCone.Service;
using Android.Support.V7.Widget;

namespace PineCone.Droid {
    public class SurveysHistoryAdapter : RecyclerView.Adapter {

        #region Fields

        private List<SurveyHistoryData> items;
        private Context context;

        #endregion

        #region Properties

        /// <summary>
        /// The list is kept by reference, so edits made to it later appear only after another
        /// refresh.
        /// </summary>
        public List<SurveyHistoryData> Items {
            get => items;
            set {
                items = value;
                NotifyDataSetChanged();
            }
        }

        #endregion

        #region Methods

        public SurveysHistoryAdapter()  {
            items = new List<SurveyHistoryData>();
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            // Stores the parent's context each time a holder is created; each later creation
            // overwrites it.
            context = parent.Context;
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.surveys_history_list_item, parent, false);
            var viewHolder = new ViewHolder(itemView);
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position) {
            var currentItem = items[position];
            var currentViewHolder = (viewHolder as ViewHolder);
            // Column mapping: the upload date view shows AssignedDate and the points view shows
            // RewardStatus.
            currentViewHolder.StudyIdView.Text = currentItem.StudyId;
            currentViewHolder.UploadDateView.Text = currentItem.AssignedDate;
            currentViewHolder.CompletionDateView.Text = currentItem.CompletedDate;
            currentViewHolder.PointsEarnedView.Text = currentItem.RewardStatus;
            // Set on every bind because a recycled holder keeps the visibility from its previous
            // row.
            currentViewHolder.ExtraTopDivider.Visibility = position == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override int ItemCount => items?.Count ?? 0;

        #endregion

        #region Local classes

        private class ViewHolder : RecyclerView.ViewHolder {
            public TextView StudyIdView { get; set; }
            public TextView UploadDateView { get; set; }
            public TextView CompletionDateView { get; set; }
            public TextView PointsEarnedView { get; set; }
            public View ExtraTopDivider { get; set; }
            /// <summary>
            /// Child views are found once per inflated row, so binding then only sets text.
            /// </summary>
            public ViewHolder(View itemView) : base(itemView) {
                StudyIdView = itemView.FindViewById<TextView>(Resource.Id.item_study_id);
                UploadDateView = itemView.FindViewById<TextView>(Resource.Id.item_upload_date);
                CompletionDateView = itemView.FindViewById<TextView>(Resource.Id.item_completion_date);
                PointsEarnedView = itemView.FindViewById<TextView>(Resource.Id.item_points_earned);
                ExtraTopDivider = itemView.FindViewById(Resource.Id.extra_top_divider);
            }
        }

        #endregion
    }
}
