/*
 * Fetches the member's full recent activity list, then reads it back from persistent settings,
 * where each stored string is one JSON item. A filter list built from the distinct actions narrows
 * the items shown. A tap on a filter refilters the same loaded list without a new request.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// The member's recent point activity in full, with a filter by the kind of activity: all, or
    /// one action that the list holds.
    /// </summary>
    [Activity]
    public class RecentActivitiesActivity : BaseActivity
    {
        RecentActivitiesAdapter activitiesAdapter;
        RecentActivitiesFilterAdapter filterAdapter;
        TextView noDataTextView;
        /// <summary>
        /// Holds the whole loaded list; the adapter is always given a filtered copy.
        /// </summary>
        List<RecentActivityData> activities = new List<RecentActivityData>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.RecentActivitiesActivity);
            noDataTextView = FindViewById<TextView>(Resource.Id.no_data_text_view);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            var recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler_view);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            activitiesAdapter = new RecentActivitiesAdapter();
            recyclerView.SetAdapter(activitiesAdapter);
            filterAdapter = new RecentActivitiesFilterAdapter(this, new List<string>());
            filterAdapter.OnFilterItemClicked += (item) => ShowActivities(item);
            FindViewById<ListView>(Resource.Id.filterListView).Adapter = filterAdapter;

            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.RecentActivitiesFull, () => DataProvider.WebService.RecentActivitiesRequestFull());
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            // The base handles the result first; the list is rebuilt only on success.
            base.OperationFinishedAction(result);
            if (result.Status == DataTransmissionStatus.Success)
            {
                // The data comes from persistent settings, not from the result; a missing set
                // gives an empty list.
                activities = (DataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsRecentActivitiesFullList) ?? new List<string>())
                    .Select(Utilities.DeserializeJsonFromString<RecentActivityData>).ToList();
                // One filter item per distinct action, in order of first appearance.
                filterAdapter.Items = activities.Select(a => a.Action).Distinct().ToList();
                // Applies the adapter's selected filter to the new list.
                ShowActivities(filterAdapter.SelectedFilter);
            }
        }

        void ShowActivities(RecentActivitiesFilterAdapter.FilterItemData filter)
        {
            // A Specific filter keeps the items whose Action equals its Title; a null filter or
            // any other kind shows every item.
            activitiesAdapter.Items = filter?.ItemAction == RecentActivitiesFilterAdapter.FilterItemAction.Specific
                ? activities.Where(a => a.Action == filter.Title).ToList()
                : activities.ToList();
            // The no-data text shows only when the filtered list is empty.
            noDataTextView.Visibility = activitiesAdapter.ItemCount == 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
