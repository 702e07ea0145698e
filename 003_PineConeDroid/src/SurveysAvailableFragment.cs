/*
 * Lists the surveys available to the user, reading them as JSON strings from a stored string set
 * and showing a no-data message when there are none. UpdateViews may be called at any point in the
 * lifecycle: it records the loading flag and either redraws at once or leaves a pending flag for
 * OnResume to replay. Tapping a start button passes the study id to the host through
 * IOnAvailableSurveysActionListener.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using System.Linq;
using PineCone.Service;
using Newtonsoft.Json;

namespace PineCone.Droid
{
    public class SurveysAvailableFragment : Fragment
    {
        private bool isFirstResume = true;
        private bool updatePending;

        private SurveysAvailableAdapter adapter;
        private RecyclerView recyclerView;
        private TextView noDataTextView;
        private IOnAvailableSurveysActionListener callback;
        private bool dataIsLoading;

        private BaseActivity Owner => Activity as BaseActivity;

        /// <summary>
        /// Both attach overloads set the same field, so the callback is found whichever one runs;
        /// it stays null when the host does not implement the interface.
        /// </summary>
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            if (context is IOnAvailableSurveysActionListener callback)
                this.callback = callback;
        }

        [System.Obsolete("deprecated")]
        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
            if (activity is IOnAvailableSurveysActionListener callback)
                this.callback = callback;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.FragmentSurvey_Available, container, false);
            InitializeViews(rootView);
            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The first resume, and any resume after UpdateViews was called while the fragment
            // was not resumed, applies the stored state; other refreshes come through UpdateViews.
            if (isFirstResume || updatePending)
            {
                UpdateViews(dataIsLoading);
                isFirstResume = false;
            }
        }

        /// <summary>
        /// Safe to call before the views exist: the flag is always stored, but views are touched
        /// only while resumed, and the next OnResume replays it.
        /// </summary>
        public void UpdateViews(bool isLoading)
        {
            dataIsLoading = isLoading;
            // Cleared only by a call made while resumed, so several calls made while paused
            // collapse into one replay that uses the last loading flag.
            updatePending = !IsResumed;

            if (IsResumed)
            {
                if (dataIsLoading)
                {
                    // While loading, the rows are cleared and the no-data message is hidden, so an
                    // unfinished load is not shown as an empty list.
                    adapter.Items = new List<SurveyAssignmentData>();
                    noDataTextView.Visibility = ViewStates.Gone;
                    return;
                }

                // Each set element holds one SurveyAssignmentData as JSON; a null or empty set
                // leads to the no-data message.
                var surveysAvailableList = Owner.DataProvider.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_SURVEY_ASSIGNMENTS_LIST");
                List<SurveyAssignmentData> availableSurveys;
                if (surveysAvailableList != null && surveysAvailableList.Any())
                {
                    availableSurveys = surveysAvailableList
                        .Select(elem => JsonConvert.DeserializeObject<SurveyAssignmentData>(elem))
                        .ToList();
                }
                else
                {
                    availableSurveys = new List<SurveyAssignmentData>();  //to show no data
                }

                adapter.Items = availableSurveys;
                noDataTextView.Visibility = availableSurveys.Any() ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        private void InitializeViews(View rootView)
        {
            recyclerView = rootView.FindViewById<RecyclerView>(Resource.Id.recycler_view);
            noDataTextView = rootView.FindViewById<TextView>(Resource.Id.no_data_text_view);
            LinearLayoutManager layoutManager = new LinearLayoutManager(Owner);
            recyclerView.SetLayoutManager(layoutManager);

            adapter = new SurveysAvailableAdapter();
            // Start-button events from the adapter carry a study id, which is passed to the host
            // unchanged.
            adapter.OnSurveyStartButtonClicked += OnSurveyStartButtonClicked;
            recyclerView.SetAdapter(adapter);
        }

        private void OnSurveyStartButtonClicked(string studyId)
        {
            callback.OnSurveysStartButton(studyId);
        }

        public interface IOnAvailableSurveysActionListener
        {
            void OnSurveysStartButton(string studyId);
        }
    }
}
