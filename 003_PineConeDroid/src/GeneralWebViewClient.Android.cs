/*
 * Drives the in-app web view for one launch mode. It shows the activity's loading indicator while
 * a page loads and hides it when the page finishes or fails. It hands link clicks to a strategy
 * picked in the constructor from the launch mode, and clicks before the first page finishes always
 * get the default web view handling.
 */
using Android.Webkit;
using Android.Graphics;
using System.Runtime;
using PineCone.Interface;

namespace PineCone.Droid
{
    public class GeneralWebViewClient : WebViewClient
    {
        /// <summary>
        /// The base strategy never intercepts a URL. It serves the Survey mode and any unlisted
        /// mode, and the two subclasses pass the URL to the activity, whose return value decides
        /// interception.
        /// </summary>
        private class UrlHandlingStrategy
        {
            protected WebViewActivity activity;

            public UrlHandlingStrategy(WebViewActivity activity)
            {
                this.activity = activity;
            }

            public virtual bool ShouldOverrideUrlLoading(string url)
            {
                return false;
            }
        }

        class ContentPagesStrategy: UrlHandlingStrategy
        {
            public ContentPagesStrategy(WebViewActivity activity): base(activity)
            {}

            public override bool ShouldOverrideUrlLoading(string url)
            {
                return base.activity.OnHtmlLinkClickHandled(url);
            }
        }

        class RedeemStrategy : UrlHandlingStrategy
        {
            public RedeemStrategy(WebViewActivity activity) : base(activity)
            { }

            public override bool ShouldOverrideUrlLoading(string url)
            {
                return base.activity.OnRedeemLinkClickHandled(url);
            }
        }

        private WebViewActivity webViewActivity;
        bool initialLoadingFinished;
        UrlHandlingStrategy urlHandlingStrategy;

        public GeneralWebViewClient(WebViewActivity activity, IDataProvider dataProvider, WebViewActivity.LaunchMode launchMode)
        {
            this.webViewActivity = activity;

            switch (launchMode)
            {
                case WebViewActivity.LaunchMode.ContentPage:
                    urlHandlingStrategy = new ContentPagesStrategy(webViewActivity);
                    break;

                case WebViewActivity.LaunchMode.Redeem:
                    urlHandlingStrategy = new RedeemStrategy(webViewActivity);
                    break;

                case WebViewActivity.LaunchMode.Survey:
                default:
                    urlHandlingStrategy = new UrlHandlingStrategy(webViewActivity);
                    break;
            }
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            webViewActivity.ShowActivityIndicator(show: true);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            webViewActivity.ShowActivityIndicator(show: false);
            // The flag is set on the first finished page and never cleared, so every later load
            // goes through the strategy.
            initialLoadingFinished = true;
        }

        [System.Obsolete("deprecated")]
        public override void OnReceivedError(WebView view, [Android.Runtime.GeneratedEnum] ClientError errorCode, string description, string failingUrl)
        {
            webViewActivity.ShowActivityIndicator(show: false);
            base.OnReceivedError(view, errorCode, description, failingUrl);
        }

        [System.Obsolete("deprecated")]
        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
		{
			// Returning true stops the web view from loading the URL itself. A false from the
			// strategy, or a click before the first page has loaded, falls through to the base
			// behaviour.
			if (initialLoadingFinished && urlHandlingStrategy.ShouldOverrideUrlLoading(url))
			{
				return true;
			}

			return base.ShouldOverrideUrlLoading(view, url);
		}
	}
}
