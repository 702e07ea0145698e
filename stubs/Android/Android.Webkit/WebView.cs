// Stand-in of Mono.Android's WebView, WebSettings and WebViewClient. A web view keeps the URL and
// the page text it was given (LoadDataWithBaseURL's HTML as text; nothing is fetched for LoadUrl)
// and tells its client that the page started and finished. The device's "link <url>" taps a link:
// the client's ShouldOverrideUrlLoading decides, else the view loads the URL.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        WebViewClient client;

        public WebView(Context context) : base(context) { }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        internal string PageText { get; private set; } = "";

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void LoadUrl(string url) => Load(url, "");

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
            => Load(baseUrl ?? "about:blank", data);

        void Load(string url, string html)
        {
            Url = url;
            PageText = Html.FromHtml(html ?? "", FromHtmlOptions.ModeLegacy).ToString();
            Post(() => client?.OnPageStarted(this, url, null));
            Post(() => client?.OnPageFinished(this, url));
        }

        // A tap on a link to the URL.
        internal void OpenLink(string url)
        {
            if (client == null || !client.ShouldOverrideUrlLoading(this, url))
                LoadUrl(url);
        }
    }

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }

        public bool JavaScriptEnabled { get; set; }
    }

    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        Connect = -6,
        Timeout = -8,
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        [Obsolete("deprecated")]
        public virtual void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl) { }

        [Obsolete("deprecated")]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }
}
