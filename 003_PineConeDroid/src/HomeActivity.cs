/*
 * Builds the signed-in home screen, where each menu button starts an activity through a shared
 * click helper. Sign-out clears the stored user data before returning to login. Each resume starts
 * a chain of two web requests, reward points and then the short recent-activity list, each with
 * the loading state shown. OperationFinishedAction drives the chain: the points result fills the
 * label and starts the second request, whose result rebuilds the list from stored JSON strings.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Home screen of a signed-in member: points and recent activity, fetched on every resume, and
    /// a button to each screen of the app.
    /// </summary>
    [Activity]
    public class HomeActivity : BaseActivity
    {
        TextView pointsTextView;
        LinearLayout recentActivitiesContainer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.HomeActivity);
            pointsTextView = FindViewById<TextView>(Resource.Id.homeScores);
            recentActivitiesContainer = FindViewById<LinearLayout>(Resource.Id.recentActivitiesListContainer);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);

            // Each intent is built only when its button is clicked, because OnClick takes a
            // factory rather than a ready intent.
            OnClick(Resource.Id.surveysButton, () => new Intent(this, typeof(SurveysActivity)));
            OnClick(Resource.Id.profileButton, () => new Intent(this, typeof(ProfileActivity)));
            OnClick(Resource.Id.recentActivitiesButton, () => new Intent(this, typeof(RecentActivitiesActivity)));
            OnClick(Resource.Id.contactUsButton, () => new Intent(this, typeof(ContactUsActivity)));
            // The content pages all open in WebViewActivity and differ only in the title string
            // and page type passed to ContentPage.
            OnClick(Resource.Id.aboutButton, () => ContentPage(Resource.String.about_title, PageNameType.About));
            OnClick(Resource.Id.faqButton, () => ContentPage(Resource.String.faq_screen_title, PageNameType.FAQs));
            OnClick(Resource.Id.membershipAgreementButton, () => ContentPage(Resource.String.ma_title, PageNameType.MembershipAgreement));
            OnClick(Resource.Id.privacyPolicyButton, () => ContentPage(Resource.String.pp_title, PageNameType.PrivacyPolicy));
            OnClick(Resource.Id.securityNoticeButton, () => ContentPage(Resource.String.sn_title, PageNameType.SecurityNotice));
            OnClick(Resource.Id.unsubscribeButton, () => new Intent(this, typeof(UnsubscribeActivity)));
            // Redeem also opens WebViewActivity, but in its Redeem launch mode instead of the
            // content option, under the rewards menu title.
            OnClick(Resource.Id.redeemButton, () => new Intent(this, typeof(WebViewActivity)).PutExtra(ExtraActionBarTitle, GetString(Resource.String.drawer_menu_item_rewards))
                .PutExtra(WebViewActivity.ExtraWebViewSpecificOption, (int)WebViewActivity.LaunchMode.Redeem));
            SubscribeBlockingClick(FindViewById(Resource.Id.signOutButton), (sender, e) =>
            {
                // User data is cleared before login starts, and Finish removes this screen from
                // the back stack.
                AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
                StartActivity(new Intent(this, typeof(LoginActivity)));
                Finish();
            });

            // As with the deep links, a soft-unsubscribed member has no profile or unsubscribe.
            if (DataProvider.IsUserSoftUnsibscribed)
            {
                FindViewById(Resource.Id.profileButton).Visibility = ViewStates.Gone;
                FindViewById(Resource.Id.unsubscribeButton).Visibility = ViewStates.Gone;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            ShowLoading();
            // Fetching in OnResume rather than OnCreate refreshes the points each time the member
            // returns from another screen.
            StartWebOpeartion(DataTransmissionOperation.RewardPointsInfo, () => DataProvider.WebService.RewardPointsInfoRequest());
        }

        /// <summary>
        /// The points come first, then the recent activity; each is shown from what 002 stored.
        /// Failures, an expired session among them, are the base's.
        /// </summary>
        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            base.OperationFinishedAction(result);
            if (result.Status != DataTransmissionStatus.Success)
            {
                return;
            }
            // Any successful result other than RewardPointsInfo is treated as the recent-activity
            // one.
            if (result.OperationType == DataTransmissionOperation.RewardPointsInfo)
            {
                // The balance is read from the stored preference, not from the result; a missing
                // value formats as an empty string.
                pointsTextView.Text = string.Format(GetString(Resource.String.home_points_format), DataProvider.PersistentSettings.GetProperty(Constants.PrefsRewardsBalancePoint));
                // The loading state is shown again because the second request starts at once.
                ShowLoading();
                StartWebOpeartion(DataTransmissionOperation.RecentActivityShort, () => DataProvider.WebService.RecentActivityRequestShort());
            }
            else
            {
                // Old rows are removed first, so repeated resumes do not stack copies of the list.
                recentActivitiesContainer.RemoveAllViews();
                // A missing set yields no rows. Row order is whatever order the stored string set
                // returns.
                foreach (var json in DataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsRecentActivitiesShortList) ?? new List<string>())
                {
                    var activity = Utilities.DeserializeJsonFromString<RecentActivityData>(json);
                    // Each row joins date, action, description and ending balance, separated by
                    // two spaces.
                    recentActivitiesContainer.AddView(new TextView(this) { Text = string.Join("  ", activity.Date, activity.Action, activity.Description, activity.EndingBalance) });
                }
            }
        }

        /// <summary>
        /// A root screen: Back leaves the app, as on the forced screens.
        /// </summary>
        public override void OnBackPressed()
        {
            CloseApp();
        }

        void OnClick(int buttonId, Func<Intent> next)
        {
            SubscribeBlockingClick(FindViewById(buttonId), (sender, e) => StartActivity(next()));
        }

        Intent ContentPage(int title, PageNameType pageNameType)
        {
            return new Intent(this, typeof(WebViewActivity))
                .PutExtra(ExtraActionBarTitle, GetString(title))
                .PutExtra(WebViewActivity.ExtraWebViewSpecificOption, (int)WebViewActivity.WebViewSpecificOption.Content)
                .PutExtra(WebViewActivity.ExtraWebViewContentPageType, (int)pageNameType);
        }
    }
}
