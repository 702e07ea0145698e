using Android.App;

namespace PineCone.Droid
{
    /// <summary>
    /// Web pages inside the app, such as the content pages.
    /// </summary>
    [Activity]
    public class WebViewActivity : BaseActivity
    {
        public const string ExtraWebViewSpecificOption = "com.example.panelapp.WebViewActivity.EXTRA_WEB_VIEW_SPECIFIC_OPTION";
        public const string ExtraWebViewContentPageType = "com.example.panelapp.WebViewActivity.EXTRA_WEB_VIEW_CONTENT_PAGE_TYPE";

        public enum WebViewSpecificOption
        {
            Content
        }
    }
}
