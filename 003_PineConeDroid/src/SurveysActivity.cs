/*
 * Fetches the two survey lists one after the other and opens a chosen survey. Each resume puts
 * both tabs' fragments through UpdateViews(true) and starts the assignments request.
 * OperationFinishedAction then refreshes the available tab and starts the history request, and a
 * successful history request refreshes the history tab. Start on a survey requests its link, and
 * success opens WebViewActivity in survey mode. A failed request stops at the base handler, so
 * history is not fetched when the assignments request fails.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Available surveys and survey history, one tab each in a pager. Both lists are fetched on
    /// every resume (assignments, then history); Start fetches the survey's link and opens it in
    /// the web view.
    /// </summary>
    [Activity]
    public class SurveysActivity : BaseActivity, SurveysAvailableFragment.IOnAvailableSurveysActionListener
    {
        /// <summary>
        /// Holds both fragments, and OnResume and OperationFinishedAction reach them through it, so
        /// it must be set in OnCreate before the first resume.
        /// </summary>
        SurveysPagerAdapter pagerAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SurveysActivity);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            var viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            pagerAdapter = new SurveysPagerAdapter(FragmentManager);
            viewPager.Adapter = pagerAdapter;
            SubscribeBlockingClick(FindViewById(Resource.Id.surveysTab), (sender, e) => viewPager.CurrentItem = SurveysPagerAdapter.AvailableSurveysFragmentItemPosition);
            SubscribeBlockingClick(FindViewById(Resource.Id.historyTab), (sender, e) => viewPager.CurrentItem = SurveysPagerAdapter.HistoryFragmentItemPosition);
        }

        protected override void OnResume()
        {
            base.OnResume();
            pagerAdapter.SurveysAvailableFragment.UpdateViews(true);
            pagerAdapter.HistoryFragment.UpdateViews(true);
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.SurveyAssignments, () => DataProvider.WebService.SurveyAssignmentsRequest());
        }

        public void OnSurveysStartButton(string studyId)
        {
            ShowLoading();
            StartWebOpeartion(DataTransmissionOperation.SurveyRedirectLink, () => DataProvider.WebService.SurveyRedirectLinkRequest(studyId));
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            // The base handler sees every result, failures included, before the branches below.
            base.OperationFinishedAction(result);
            if (result.Status != DataTransmissionStatus.Success)
            {
                return;
            }
            if (result.OperationType == DataTransmissionOperation.SurveyAssignments)
            {
                pagerAdapter.SurveysAvailableFragment.UpdateViews(false);
                ShowLoading();
                StartWebOpeartion(DataTransmissionOperation.SurveyHistory, () => DataProvider.WebService.SurveyHistoryRequest());
            }
            else if (result.OperationType == DataTransmissionOperation.SurveyHistory)
            {
                pagerAdapter.HistoryFragment.UpdateViews(false);
            }
            else
            {
                // Of the three operations this screen starts, only SurveyRedirectLink gets here.
                // The link is not passed in the intent, because WebViewActivity reads it from the
                // stored PrefsSurveyRedirectLink setting.
                StartActivity(new Intent(this, typeof(WebViewActivity)).PutExtra(WebViewActivity.ExtraWebViewSpecificOption, (int)WebViewActivity.LaunchMode.Survey));
            }
        }
    }
}
