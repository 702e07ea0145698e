/*
 * Lists available surveys in a RecyclerView behind a fixed image header at adapter position 0.
 * Every other position shows one SurveyAssignmentData entry, offset by one, with its StudyId as
 * the title and its Status as the start button's text. Tapping a start button raises
 * OnSurveyStartButtonClicked with that survey's StudyId. Replacing Items refreshes the whole list.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PineCone.Service;

namespace PineCone.Droid {
    public class SurveysAvailableAdapter : RecyclerView.Adapter {

        #region Local classes

        private class ImageItemViewHolder : RecyclerView.ViewHolder {
            public View Layout { get; set; }
            public ImageItemViewHolder(View itemView) : base(itemView) {
                Layout = itemView;
            }
        }

        private class SurveyItemViewHolder : RecyclerView.ViewHolder {
            public TextView TitleView { get; set; }
            public Button StartButton { get; set; }
            /// <summary>
            /// Index into items of the survey currently bound, already shifted back past the
            /// header.
            /// </summary>
            public int CurrentPosition { get; set; }
            public SurveyItemViewHolder(View itemView) : base(itemView) {
                TitleView = itemView.FindViewById<TextView>(Resource.Id.survey_title);
                StartButton = itemView.FindViewById<Button>(Resource.Id.survey_start_button);
            }
        }

        #endregion

        #region Fields

        private const int ImageItemViewType = 0;
        private const int SurveyItemViewType = 1;

        private List<SurveyAssignmentData> items;

        #endregion

        #region Events

        public event System.Action<string> OnSurveyStartButtonClicked;

        #endregion

        #region Properties

        public List<SurveyAssignmentData> Items {
            get => items;
            set {
                items = value;
                NotifyDataSetChanged();
            }
        }

        #endregion

        #region Methods

        public SurveysAvailableAdapter() {
            items = new List<SurveyAssignmentData>();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            switch (viewType) {
                case ImageItemViewType:
                    var imageView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.surveys_available_list_image_item, parent, false);
                    var imageViewHolder = new ImageItemViewHolder(imageView);
                    return imageViewHolder;
                default:
                    var surveyView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.surveys_available_list_survey_item, parent, false);
                    var surveyViewHolder = new SurveyItemViewHolder(surveyView);
                    // The handler is attached once when the holder is created and reads
                    // CurrentPosition at click time, which OnBindViewHolder updates each time a
                    // recycled holder is rebound.
                    surveyViewHolder.StartButton.Click += (sender, args) => { OnSurveyStartButtonClicked?.Invoke(items[surveyViewHolder.CurrentPosition].StudyId); };
                    return surveyViewHolder;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position) {
            if (viewHolder.ItemViewType == ImageItemViewType)
                return;

            // Adapter position 3, for example, binds items[2], since position 0 is the header.
            var newPosition = position - 1;
            var currentItem = items[newPosition];
            var currentViewHolder = (viewHolder as SurveyItemViewHolder);
            currentViewHolder.CurrentPosition = newPosition;
            currentViewHolder.TitleView.Text = currentItem.StudyId;
            currentViewHolder.StartButton.Text = currentItem.Status;
        }

        /// <summary>
        /// The extra one is the header, so a null or empty list still yields one row: the image.
        /// </summary>
        public override int ItemCount => (items?.Count ?? 0) + 1;

        public override int GetItemViewType(int position) {
            var viewType = SurveyItemViewType;
            // Only position 0 is the image; OnCreateViewHolder treats every other view type as a
            // survey row.
            if (position == 0) {
                viewType = ImageItemViewType;
            }
            return viewType;
        }

        #endregion
    }
}
