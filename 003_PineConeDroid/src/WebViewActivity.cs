using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Droid
{
    /// <summary>
    /// Web pages inside the app: a content page (PageContentRequest, its HTML), the rewards site
    /// (RewardSSORequest, its link) or a survey (the link SurveysActivity fetched). The mode comes
    /// in ExtraWebViewSpecificOption; GeneralWebViewClient passes the links tapped on a content
    /// page or the rewards site back here.
    /// </summary>
    [Activity]
    public class WebViewActivity : BaseActivity
    {
        public const string ExtraWebViewSpecificOption = "com.example.panelapp.WebViewActivity.EXTRA_WEB_VIEW_SPECIFIC_OPTION";
        public const string ExtraWebViewContentPageType = "com.example.panelapp.WebViewActivity.EXTRA_WEB_VIEW_CONTENT_PAGE_TYPE";

        /// <summary>
        /// The option the deep links put; its value is that of LaunchMode.ContentPage, and the
        /// other modes are put as LaunchMode values under the same extra.
        /// </summary>
        public enum WebViewSpecificOption
        {
            Content
        }

        public enum LaunchMode
        {
            ContentPage,
            Redeem,
            Survey
        }

        WebView webView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.WebViewActivity);
            FindViewById<TextView>(Resource.Id.titleTextView).Text = Intent.GetStringExtra(ExtraActionBarTitle);
            webView = FindViewById<WebView>(Resource.Id.webView);
            progressBar = FindViewById<InterceptableTouchEventsProgressBar>(Resource.Id.progressBar);
            webView.Settings.JavaScriptEnabled = true;

            var launchMode = (LaunchMode)Intent.GetIntExtra(ExtraWebViewSpecificOption, (int)LaunchMode.ContentPage);
            webView.SetWebViewClient(new GeneralWebViewClient(this, DataProvider, launchMode));

            ShowLoading();
            if (launchMode == LaunchMode.Survey)
            {
                webView.LoadUrl(JsonConvert.DeserializeObject<SurveyRedirectInfo>(DataProvider.PersistentSettings.GetProperty(Constants.PrefsSurveyRedirectLink)).RedirectLink);
            }
            else if (launchMode == LaunchMode.Redeem)
            {
                StartWebOpeartion(DataTransmissionOperation.RewardSSO, () => DataProvider.WebService.RewardSSORequest());
            }
            else
            {
                var page = (PageNameType)Intent.GetIntExtra(ExtraWebViewContentPageType, (int)PageNameType.About);
                StartWebOpeartion(DataTransmissionOperation.PageContent, () => DataProvider.WebService.PageContentRequest(page));
            }
        }

        protected override void OperationFinishedAction(DataTransmissionResult result)
        {
            base.OperationFinishedAction(result);
            if (result.Status != DataTransmissionStatus.Success)
            {
                return;
            }
            if (result.OperationType == DataTransmissionOperation.RewardSSO)
            {
                webView.LoadUrl(DataProvider.PersistentSettings.GetProperty(Constants.PrefsRewardSSORedirectLink));
            }
            else
            {
                var page = (PageNameType)Intent.GetIntExtra(ExtraWebViewContentPageType, (int)PageNameType.About);
                var content = JsonConvert.DeserializeObject<ContentDetail>(DataProvider.PersistentSettings.GetProperty(Utilities.PrefsContentDetail(page)));
                webView.LoadDataWithBaseURL(null, content.PageContent, "text/html", "UTF-8", null);
            }
        }

        public void ShowActivityIndicator(bool show)
        {
            if (show)
            {
                ShowLoading();
            }
            else
            {
                HideLoading();
            }
        }

        /// <summary>
        /// A content page's links to the app's own pages open them here; a soft-unsubscribed
        /// member gets no unsubscribe screen; a mailto link goes to the mail app. Any other link
        /// loads in the web view.
        /// </summary>
        public bool OnHtmlLinkClickHandled(string url)
        {
            Intent next = null;
            if (url.Contains(Constants.PageContentHtmlLinkContactUs))
            {
                next = new Intent(this, typeof(ContactUsActivity));
            }
            else if (url.Contains(Constants.PageContentHtmlLinkFaq))
            {
                next = ContentPage(Resource.String.faq_screen_title, PageNameType.FAQs);
            }
            else if (url.Contains(Constants.PageContentHtmlLinkPrivacyPolicy))
            {
                next = ContentPage(Resource.String.pp_title, PageNameType.PrivacyPolicy);
            }
            else if (url.Contains(Constants.PageContentHtmlLinkSecurityNotice))
            {
                next = ContentPage(Resource.String.sn_title, PageNameType.SecurityNotice);
            }
            else if (url.Contains(Constants.PageContentHtmlLinkUnsubscribe))
            {
                if (!DataProvider.IsUserSoftUnsibscribed)
                {
                    next = new Intent(this, typeof(UnsubscribeActivity));
                }
            }
            else if (url.StartsWith(Constants.PageContentHtmlLinkMailTo))
            {
                next = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse(url));
            }
            else
            {
                return false;
            }

            if (next != null)
            {
                StartActivity(next);
            }
            return true;
        }

        /// <summary>
        /// The rewards site's way back (home, logout) closes it; its FAQ and privacy policy are the
        /// app's content pages, its profile the app's profile (none for a soft-unsubscribed member).
        /// </summary>
        public bool OnRedeemLinkClickHandled(string url)
        {
            if (url.StartsWith(Constants.HtmlRewardsLinkFAQ))
            {
                StartActivity(ContentPage(Resource.String.faq_screen_title, PageNameType.FAQs));
            }
            else if (url.StartsWith(Constants.HtmlRewardsLinkPrivacyPolicy))
            {
                StartActivity(ContentPage(Resource.String.pp_title, PageNameType.PrivacyPolicy));
            }
            else if (url.StartsWith(Constants.HtmlRewardsLinkProfile))
            {
                if (!DataProvider.IsUserSoftUnsibscribed)
                {
                    StartActivity(new Intent(this, typeof(ProfileActivity)));
                }
            }
            else if (url.StartsWith(Constants.HtmlRewardsLinkHome) || url.StartsWith(Constants.HtmlRewardsLinkLogout))
            {
                Finish();
            }
            else
            {
                return false;
            }
            return true;
        }

        Intent ContentPage(int title, PageNameType pageNameType)
        {
            return new Intent(this, typeof(WebViewActivity))
                .PutExtra(ExtraActionBarTitle, GetString(title))
                .PutExtra(ExtraWebViewSpecificOption, (int)WebViewSpecificOption.Content)
                .PutExtra(ExtraWebViewContentPageType, (int)pageNameType);
        }
    }
}
