// Stand-in for Android.Webkit of Mono.Android (stubs/Android): the web view loads addresses over HTTP
// (HttpClient, cookies kept), follows redirects one by one and reports each address to its
// WebViewClient (ShouldOverrideUrlLoading, OnPageStarted, OnPageFinished) on the UI queue; the page
// text is kept for the host. No script runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : Android.Widget.AbsoluteLayout
    {
        static readonly CookieContainer cookies = new CookieContainer();
        static HttpClient http;
        WebViewClient client = new WebViewClient();
        WebChromeClient chrome;
        readonly List<string> history = new List<string>();
        int loadGeneration;
        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public string OriginalUrl { get; private set; }
        public string Title { get; private set; }
        /// <summary>The text of the page last loaded (for the host).</summary>
        public string Content { get; private set; }
        public int Progress { get; private set; }
        public void SetWebViewClient(WebViewClient c) { client = c ?? new WebViewClient(); }
        public WebViewClient WebViewClient => client;
        public void SetWebChromeClient(WebChromeClient c) { chrome = c; }
        public void AddJavascriptInterface(Java.Lang.Object obj, string name) { }
        /// <summary>
        /// No script runs, so the callback always gets null, where Android passes the script's
        /// result.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback) { resultCallback?.OnReceiveValue(null); }
        public bool CanGoBack() => history.Count > 1;
        /// <summary>
        /// Forward history is not kept: CanGoForward is always false and GoForward does nothing.
        /// </summary>
        public bool CanGoForward() => false;
        public void GoBack() { if (history.Count > 1) { history.RemoveAt(history.Count - 1); var u = history[history.Count - 1]; history.RemoveAt(history.Count - 1); LoadUrl(u); } }
        public void GoForward() { }
        public void Reload() { if (Url != null) LoadUrl(Url); }
        public void StopLoading() { loadGeneration++; }
        public void ClearCache(bool includeDiskFiles) { }
        public void ClearHistory() { history.Clear(); }
        public void ClearFormData() { }
        public void Destroy() { loadGeneration++; }
        public void OnPause() { }
        public void OnResume() { }
        public void SetInitialScale(int scale) { }
        public static void SetWebContentsDebuggingEnabled(bool enabled) { }
        public void LoadData(string data, string mimeType, string encoding) => LoadDataWithBaseURL(null, data, mimeType, encoding, null);
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl ?? "about:blank"; Content = data;
            Host.Post(() => { client.OnPageStarted(this, Url, null); Progress = 100; client.OnPageFinished(this, Url); });
        }
        public void LoadUrl(string url) => LoadUrl(url, null);
        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            var gen = ++loadGeneration;
            OriginalUrl = url;
            Task.Run(() => Load(url, additionalHttpHeaders, gen, false));
        }
        /// <summary>The host follows a link on the page (asks the client first, as a tap on a link does).</summary>
        public void Navigate(string url)
        {
            var gen = ++loadGeneration;
            Task.Run(() => Load(url, null, gen, true));
        }

        T OnUi<T>(Func<T> f)
        {
            if (Host.IsUiThread) return f();
            var tcs = new TaskCompletionSource<T>();
            Host.Post(() => { try { tcs.SetResult(f()); } catch (Exception ex) { tcs.SetException(ex); } });
            return tcs.Task.GetAwaiter().GetResult();
        }

        void Load(string url, IDictionary<string, string> headers, int gen, bool askFirst)
        {
            if (http == null) http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = cookies, UseCookies = true });
            for (int hop = 0; hop < 20; hop++)
            {
                if (gen != loadGeneration) return;
                if (askFirst && OnUi(() => client.ShouldOverrideUrlLoading(this, url) || client.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)))) return;
                askFirst = true;
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    // about: addresses end the load with no page events here, while Android fires
                    // OnPageStarted and OnPageFinished for them.
                    if (url.StartsWith("about:")) return;
                    var target = url;
                    OnUi(() => { client.OnReceivedError(this, new WebResourceRequest(target), new WebResourceError(-10, "net::ERR_UNKNOWN_URL_SCHEME")); return 0; });
                    return;
                }
                var u = url;
                Url = u;
                OnUi(() => { client.OnPageStarted(this, u, null); chrome?.OnProgressChanged(this, 10); return 0; });
                HttpResponseMessage resp;
                try
                {
                    var req = new HttpRequestMessage(HttpMethod.Get, url);
                    if (Settings.UserAgentString != null) req.Headers.TryAddWithoutValidation("User-Agent", Settings.UserAgentString);
                    if (headers != null) foreach (var h in headers) req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    resp = http.SendAsync(req).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    // Every request failure is reported as HostLookup, whatever its cause, where
                    // Android reports the matching error code.
                    OnUi(() => { client.OnReceivedError(this, new WebResourceRequest(u), new WebResourceError(-2, ex.Message)); client.OnReceivedError(this, ClientError.HostLookup, ex.Message, u); return 0; });
                    return;
                }
                var code = (int)resp.StatusCode;
                if (code >= 300 && code < 400 && resp.Headers.Location != null)
                {
                    url = resp.Headers.Location.IsAbsoluteUri ? resp.Headers.Location.ToString() : new Uri(new Uri(url), resp.Headers.Location).ToString();
                    continue;
                }
                var body = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (gen != loadGeneration) return;
                Content = body;
                var m = System.Text.RegularExpressions.Regex.Match(body ?? "", "<title>(.*?)</title>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                Title = m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value.Trim()) : u;
                history.Add(u);
                OnUi(() =>
                {
                    if (code >= 400) client.OnReceivedHttpError(this, new WebResourceRequest(u), new WebResourceResponse("text/html", "utf-8", code, resp.ReasonPhrase, null, null));
                    Progress = 100;
                    chrome?.OnProgressChanged(this, 100);
                    chrome?.OnReceivedTitle(this, Title);
                    client.OnPageFinished(this, u);
                    return 0;
                });
                return;
            }
        }
        public override string ToString() => base.ToString() + " " + (Url ?? "(blank)");
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        [Obsolete] public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => false;
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnLoadResource(WebView view, string url) { }
        [Obsolete] public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
        public virtual void OnReceivedHttpError(WebView view, IWebResourceRequest request, WebResourceResponse errorResponse) { }
        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, Android.Net.Http.SslError error) { handler?.Cancel(); }
        /// <summary>
        /// This WebView never calls ShouldInterceptRequest or OnLoadResource, unlike Android, which
        /// consults them for each request.
        /// </summary>
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, IWebResourceRequest request) => null;
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
        public virtual void OnReceivedTitle(WebView view, string title) { }
        /// <summary>
        /// Never called here, since no script runs.
        /// </summary>
        public virtual bool OnJsAlert(WebView view, string url, string message, JsResult result) => false;
    }

    public class JsResult : Java.Lang.Object { public void Confirm() { } public void Cancel() { } }

    public enum ClientError { Unknown = -1, HostLookup = -2, Unsupported = -6, Connect = -6, Timeout = -8, UnsupportedScheme = -10 }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
        bool IsForMainFrame { get; }
        bool IsRedirect { get; }
        bool HasGesture { get; }
        string Method { get; }
        IDictionary<string, string> RequestHeaders { get; }
    }

    class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(string url) { Url = Android.Net.Uri.Parse(url); }
        public Android.Net.Uri Url { get; }
        public bool IsForMainFrame => true;
        /// <summary>
        /// IsRedirect is false even for hops after a redirect, HasGesture is always false and
        /// RequestHeaders is always empty, unlike Android's requests.
        /// </summary>
        public bool IsRedirect => false;
        public bool HasGesture => false;
        public string Method => "GET";
        public IDictionary<string, string> RequestHeaders => new Dictionary<string, string>();
    }

    public class WebResourceError : Java.Lang.Object
    {
        internal WebResourceError(int code, string description) { ErrorCode = (ClientError)code; Description = description; }
        public ClientError ErrorCode { get; }
        public string Description { get; }
        public Java.Lang.ICharSequence DescriptionFormatted => new Java.Lang.String(Description ?? "");
    }

    public class WebResourceResponse : Java.Lang.Object
    {
        public WebResourceResponse(string mimeType, string encoding, System.IO.Stream data) { MimeType = mimeType; Encoding = encoding; Data = data; StatusCode = 200; }
        public WebResourceResponse(string mimeType, string encoding, int statusCode, string reasonPhrase, IDictionary<string, string> responseHeaders, System.IO.Stream data) { MimeType = mimeType; Encoding = encoding; StatusCode = statusCode; ReasonPhrase = reasonPhrase; Data = data; }
        public string MimeType { get; }
        public string Encoding { get; }
        public int StatusCode { get; }
        public string ReasonPhrase { get; }
        public System.IO.Stream Data { get; }
    }

    public class SslErrorHandler : Java.Lang.Object { public void Proceed() { } public void Cancel() { } }

    public class WebSettings : Java.Lang.Object
    {
        /// <summary>
        /// Settings are only stored. Load reads just UserAgentString, so JavaScriptEnabled,
        /// CacheMode and the rest change nothing.
        /// </summary>
        public bool JavaScriptEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; } = true;
        public bool DomStorageEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool AllowContentAccess { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool SupportZoom_ { get; set; }
        public void SetSupportZoom(bool b) { SupportZoom_ = b; }
        public bool SaveFormData { get; set; }
        public bool LoadsImagesAutomatically { get; set; } = true;
        public CacheModes CacheMode { get; set; }
        public string UserAgentString { get; set; } = DefaultAgent;
        public MixedContentHandling MixedContentMode { get; set; }
        public LayoutAlgorithm LayoutAlgorithm { get; set; }
        public int TextZoom { get; set; } = 100;
        const string DefaultAgent = "Mozilla/5.0 (Linux; Android 13; StandIn Phone; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Chrome/116.0 Mobile Safari/537.36";
        public static string GetDefaultUserAgent(Context context) => DefaultAgent;
    }

    public enum CacheModes { Default = -1, Normal = 0, CacheElseNetwork = 1, NoCache = 2, CacheOnly = 3 }
    public enum MixedContentHandling { AlwaysAllow = 0, NeverAllow = 1, CompatibilityMode = 2 }
    public enum LayoutAlgorithm { Normal, SingleColumn, NarrowColumns, TextAutosizing }

    public interface IValueCallback { void OnReceiveValue(Java.Lang.Object value); }

    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();
        public bool AcceptCookie() => true;
        /// <summary>
        /// The setting is ignored, and AcceptCookie always reports true.
        /// </summary>
        public void SetAcceptCookie(bool accept) { }
        public void SetAcceptThirdPartyCookies(WebView view, bool accept) { }
        /// <summary>
        /// The callback always gets true here, while Android passes whether any cookie was removed.
        /// </summary>
        public void RemoveAllCookies(IValueCallback callback) { WebViewCookies.Clear(); callback?.OnReceiveValue(new Java.Lang.Boolean(true)); }
        /// <summary>
        /// No cookie is removed here, yet the callback still gets true.
        /// </summary>
        public void RemoveSessionCookies(IValueCallback callback) { callback?.OnReceiveValue(new Java.Lang.Boolean(true)); }
        public void RemoveAllCookie() => WebViewCookies.Clear();
        public void Flush() { }
        public string GetCookie(string url) => WebViewCookies.Get(url);
        public void SetCookie(string url, string value) => WebViewCookies.Set(url, value);
    }

    static class WebViewCookies
    {
        internal static void Clear() { var f = typeof(WebView).GetField("cookies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static); var c = (CookieContainer)f.GetValue(null); foreach (Cookie k in c.GetAllCookies()) k.Expired = true; }
        internal static string Get(string url) { var c = (CookieContainer)typeof(WebView).GetField("cookies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null); return c.GetCookieHeader(new Uri(url)); }
        internal static void Set(string url, string value) { var c = (CookieContainer)typeof(WebView).GetField("cookies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null); c.SetCookies(new Uri(url), value); }
    }

    public static class URLUtil
    {
        public static bool IsValidUrl(string url) => Uri.TryCreate(url, UriKind.Absolute, out _);
        public static bool IsHttpsUrl(string url) => url?.StartsWith("https://") == true;
        public static bool IsHttpUrl(string url) => url?.StartsWith("http://") == true;
        /// <summary>
        /// The file name comes from the address path alone: contentDisposition and mimeType are
        /// ignored, unlike Android.
        /// </summary>
        public static string GuessFileName(string url, string contentDisposition, string mimeType) => System.IO.Path.GetFileName(new Uri(url).LocalPath);
    }

    public class MimeTypeMap : Java.Lang.Object
    {
        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();
        /// <summary>
        /// Only these extensions are known here, while Android's map covers many more types.
        /// </summary>
        static readonly Dictionary<string, string> map = new Dictionary<string, string> { { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "png", "image/png" }, { "pdf", "application/pdf" }, { "txt", "text/plain" }, { "csv", "text/csv" }, { "zip", "application/zip" }, { "kml", "application/vnd.google-earth.kml+xml" }, { "doc", "application/msword" }, { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }, { "xls", "application/vnd.ms-excel" }, { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" }, { "html", "text/html" } };
        public string GetMimeTypeFromExtension(string extension) => extension != null && map.TryGetValue(extension.ToLowerInvariant(), out var m) ? m : null;
        public string GetExtensionFromMimeType(string mimeType) => map.FirstOrDefault(kv => kv.Value == mimeType).Key;
        public bool HasExtension(string extension) => extension != null && map.ContainsKey(extension.ToLowerInvariant());
        /// <summary>
        /// Only a query is cut off before the extension is taken, while Android also drops a
        /// fragment after '#'.
        /// </summary>
        public static string GetFileExtensionFromUrl(string url) { var e = System.IO.Path.GetExtension(url?.Split('?')[0] ?? ""); return e.Length > 0 ? e.Substring(1) : ""; }
    }
}

namespace Android.Net.Http
{
    public class SslError : Java.Lang.Object { public int PrimaryError { get; set; } public string Url { get; set; } }
}

namespace Android.Widget
{
    public class AbsoluteLayout : Android.Views.ViewGroup
    {
        public AbsoluteLayout(Android.Content.Context context) : base(context) { }
        public AbsoluteLayout(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        protected AbsoluteLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
