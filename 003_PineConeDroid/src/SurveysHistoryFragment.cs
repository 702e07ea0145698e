/*
 * Shows the survey history with a search box, reading entries as JSON strings from a stored string
 * set. As on the available-surveys screen, UpdateViews stores the loading flag and redraws only
 * while resumed, and OnResume replays a deferred update. The full list is kept in
 * surveysHistoryList. SearchApply filters it into the adapter when the search icon is tapped, the
 * keyboard search action fires, or the editor is dismissed. The visibility of the no-data message
 * and the search bar follows the adapter's item count.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Support.V7.Widget;
using PineCone.Service;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System;
using PineCone.Helper;
using Android.Views.InputMethods;

namespace PineCone.Droid
{
    public class SurveysHistoryFragment : Fragment
    {
        private bool isFirstResume = true;
        private bool updatePending;

        private SurveysHistoryAdapter historyAdapter;
        private RecyclerView recyclerView;
        private ImageButton searchIconButton;
        private ClearFocusEditText searchEditText;
        private TextView noDataTextView;
        private View searchLayout;
        private bool dataIsLoading;

        /// <summary>
        /// The unfiltered list from the last non-loading update. Searches always filter this list
        /// rather than the adapter's current items, so a query can be both narrowed and widened.
        /// </summary>
        private List<SurveyHistoryData> surveysHistoryList;

        private BaseActivity Owner => Activity as BaseActivity;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.FragmentSurvey_History, container, false);
            InitializeViews(rootView);
            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (isFirstResume || updatePending)
            {
                UpdateViews(dataIsLoading);
                isFirstResume = false;
            }

            // Subscribed on resume and removed on pause, so the icon responds only while resumed.
            Owner.SubscribeBlockingClick(searchIconButton, OnSearchIconButtonClicked);
        }

        public override void OnPause()
        {
            base.OnPause();
            Owner.UnsubscribeBlockingClick(searchIconButton, OnSearchIconButtonClicked);
        }

        public void UpdateViews(bool isLoading)
        {
            dataIsLoading = isLoading;
            updatePending = !IsResumed;

            if (IsResumed)
            {
                if (dataIsLoading)
                {
                    historyAdapter.Items = new List<SurveyHistoryData>();
                    noDataTextView.Visibility = ViewStates.Gone;
                    // Unlike the available-surveys screen, this one also hides the search bar
                    // while loading.
                    searchLayout.Visibility = ViewStates.Gone;
                    return;
                }

                var surveysHistoryList = Owner.DataProvider.PersistentSettings.GetStringSetProperty("com.caltavia.pineconeresearchPREFS_SURVEY_HISTORY_LIST");
                List<SurveyHistoryData> historyList;
                if (surveysHistoryList != null && surveysHistoryList.Any())
                {
                    historyList = surveysHistoryList
                        .Select(elem => JsonConvert.DeserializeObject<SurveyHistoryData>(elem))
                        .ToList();
                }
                else
                {
                    historyList = new List<SurveyHistoryData>();  //to show no data
                }

                // Stored before the adapter is filled, so later searches start from the fresh
                // data. Any text already in the search box is not reapplied here, so the adapter
                // shows the full list.
                this.surveysHistoryList = historyList;
                historyAdapter.Items = historyList;
                // Passing true also hides the search bar when there is no history at all.
                UpdateNoDataMessageVisibility(true);
            }
        }

        private void InitializeViews(View rootView)
        {
            recyclerView = rootView.FindViewById<RecyclerView>(Resource.Id.recycler_view);
            searchEditText = rootView.FindViewById<ClearFocusEditText>(Resource.Id.search_edit_text);
            noDataTextView = rootView.FindViewById<TextView>(Resource.Id.no_data_text_view);
            searchLayout = rootView.FindViewById(Resource.Id.search_layout);
            // The editor handlers reach the fragment only through this weak reference rather than
            // by capturing this directly.
            var weakRef = new WeakReference(this);
            searchEditText.EditorAction += (sender, args) =>
            {
                Utilities.WeakRefAction<SurveysHistoryFragment>(weakRef, (act) =>
                {
                    // Only the keyboard's search action applies the filter; other editor actions
                    // are ignored.
                    if (args.ActionId == ImeAction.Search)
                    {
                        act.SearchApply();
                        return;
                    }
                });
            };
            // Dismissing the editor also applies the current text.
            searchEditText.EditorDismissed += (sender) =>
            {
                Utilities.WeakRefAction<SurveysHistoryFragment>(weakRef, (act) =>
                {
                    act.SearchApply();
                });
            };
            searchIconButton = rootView.FindViewById<ImageButton>(Resource.Id.search_icon_button);

            DividerItemDecoration decoration = new DividerItemDecoration(Owner, DividerItemDecoration.Vertical);
            decoration.SetDrawable(Owner.GetDrawable(Resource.Drawable.divider_rect_light_gray));
            recyclerView.AddItemDecoration(decoration);

            LinearLayoutManager layoutManager = new LinearLayoutManager(Owner);
            recyclerView.SetLayoutManager(layoutManager);

            historyAdapter = new SurveysHistoryAdapter();
            recyclerView.SetAdapter(historyAdapter);
        }

        private void OnSearchIconButtonClicked(object sender, EventArgs e)
        {
            SearchApply();
        }

        private void SearchApply()
        {
            // Logged on every application, including with empty text and on editor dismissal.
            Owner.FirebaseAnalyticsManager.LogEventActionClick(Activity, "SurveyHistorySearchClick");

            Owner.HideSoftKeyBoard(searchEditText);
            var searchText = searchEditText.Text;
            if (!string.IsNullOrEmpty(searchText))
            {
                // Case-insensitive substring test in which a null field counts as no match. For
                // example, the query "ab" matches a StudyId of "XAB12" but not a null
                // CompletedDate.
                Func<string, bool> checkSearch = (sourceStr) => (sourceStr?.Contains(searchText, StringComparison.OrdinalIgnoreCase) ?? false);
                // A row is kept when any one of its four fields matches.
                historyAdapter.Items = surveysHistoryList
                    .Where((elem) => checkSearch(elem.StudyId) || checkSearch(elem.AssignedDate) || checkSearch(elem.RewardStatus) || checkSearch(elem.CompletedDate))
                    .ToList();
                // Passing false leaves the search bar as it is, so it stays visible when a query
                // matches nothing and the query can still be changed.
                UpdateNoDataMessageVisibility(false);
            }
            else
            {
                // Empty text restores every entry as a new list.
                historyAdapter.Items = surveysHistoryList.ToList();
                UpdateNoDataMessageVisibility(true);
            }
        }

        private void UpdateNoDataMessageVisibility(bool updateSearchLayout)
        {
            // Read after Items is set, so it reflects the filtered count.
            var isListEmpty = historyAdapter.ItemCount == 0;
            noDataTextView.Visibility = isListEmpty ? ViewStates.Visible : ViewStates.Gone;
            if (updateSearchLayout)
                searchLayout.Visibility = isListEmpty ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
