// Stand-in for Square.Picasso and Square.OkHttp (stubs/Android): an image request reads a local file,
// a drawable resource or an http(s) address (through the downloader's interceptors and HttpClient),
// decodes it with SkiaSharp, applies resize/crop and sets it into the ImageView on the UI queue.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Widget;

namespace Square.OkHttp
{
    public sealed class Request : Java.Lang.Object
    {
        internal Request(string url, List<KeyValuePair<string, string>> headers) { Url = url; Headers = headers; }
        public string Url { get; }
        public string UrlString() => Url;
        internal List<KeyValuePair<string, string>> Headers { get; }
        public string Header(string name) => Headers.LastOrDefault(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        public Builder NewBuilder() => new Builder(this);
        public sealed class Builder : Java.Lang.Object
        {
            string url; readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
            public Builder() { }
            internal Builder(Request r) { url = r.Url; headers.AddRange(r.Headers); }
            public Builder Url(string u) { url = u; return this; }
            public Builder AddHeader(string name, string value) { headers.Add(new KeyValuePair<string, string>(name, value)); return this; }
            public Builder Header(string name, string value) { headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)); return AddHeader(name, value); }
            public Builder RemoveHeader(string name) { headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)); return this; }
            public Request Build() => new Request(url, headers.ToList());
        }
    }

    public sealed class Response : Java.Lang.Object
    {
        internal Response(Request r, int code, byte[] body) { Request = r; Code = code; BodyBytes = body; }
        public Request Request { get; }
        public int Code { get; }
        public bool IsSuccessful => Code >= 200 && Code < 300;
        internal byte[] BodyBytes { get; }
        public ResponseBody Body() => new ResponseBody(BodyBytes);
    }

    public sealed class ResponseBody : Java.Lang.Object
    {
        readonly byte[] bytes;
        internal ResponseBody(byte[] b) { bytes = b ?? new byte[0]; }
        public byte[] Bytes() => bytes;
        public string String() => System.Text.Encoding.UTF8.GetString(bytes);
        public System.IO.Stream ByteStream() => new System.IO.MemoryStream(bytes);
    }

    public interface IInterceptorChain
    {
        Request Request();
        Response Proceed(Request request);
    }

    public interface IInterceptor { Response Intercept(IInterceptorChain chain); }

    public class OkHttpClient : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient();
        readonly List<IInterceptor> interceptors = new List<IInterceptor>();
        public IList<IInterceptor> Interceptors() => interceptors;
        /// <summary>
        /// Returns the same list as Interceptors(), so network interceptors run in the one chain
        /// with the others; OkHttp keeps the two lists apart.
        /// </summary>
        public IList<IInterceptor> NetworkInterceptors() => interceptors;
        /// <summary>Runs the request through the interceptors, then over HTTP.</summary>
        public Response Execute(Request request) => new Chain(this, 0, request).Proceed(request);
        class Chain : Java.Lang.Object, IInterceptorChain
        {
            readonly OkHttpClient client; readonly int index; readonly Request request;
            public Chain(OkHttpClient c, int i, Request r) { client = c; index = i; request = r; }
            public Request Request() => request;
            public Response Proceed(Request r)
            {
                if (index < client.interceptors.Count) return client.interceptors[index].Intercept(new Chain(client, index + 1, r));
                var msg = new HttpRequestMessage(HttpMethod.Get, r.Url);
                foreach (var h in r.Headers) msg.Headers.TryAddWithoutValidation(h.Key, h.Value);
                var resp = http.SendAsync(msg).GetAwaiter().GetResult();
                return new Response(r, (int)resp.StatusCode, resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
            }
        }
    }
}

namespace Square.Picasso
{
    public interface IDownloader { byte[] Load(string url); }

    public class OkHttpDownloader : Java.Lang.Object, IDownloader
    {
        public OkHttpDownloader(Context context) { Client = new Square.OkHttp.OkHttpClient(); }
        public OkHttpDownloader(Square.OkHttp.OkHttpClient client) { Client = client; }
        protected OkHttpDownloader(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { Client = new Square.OkHttp.OkHttpClient(); }
        public Square.OkHttp.OkHttpClient Client { get; }
        public byte[] Load(string url)
        {
            var r = Client.Execute(new Square.OkHttp.Request.Builder().Url(url).Build());
            return r != null && r.IsSuccessful ? r.BodyBytes : null;
        }
    }

    public enum MemoryPolicy { NoCache = 1, NoStore = 2 }
    public enum NetworkPolicy { NoCache = 1, NoStore = 2, Offline = 4 }

    public interface ICallback { void OnSuccess(); void OnError(); }
    public interface ITransformation { Bitmap Transform(Bitmap source); string Key { get; } }

    public class Picasso : Java.Lang.Object
    {
        static Picasso singleton;
        readonly Context context;
        internal readonly IDownloader downloader;
        Picasso(Context context, IDownloader downloader) { this.context = context; this.downloader = downloader ?? new OkHttpDownloader(context); }
        public static Picasso With(Context context) => singleton ?? (singleton = new Picasso(context, null));
        public static Picasso Get() => singleton ?? (singleton = new Picasso(Android.App.Application.Context, null));
        public static void SetSingletonInstance(Picasso p) { singleton = p; }
        public bool LoggingEnabled { get; set; }
        public bool IndicatorsEnabled { get; set; }
        public RequestCreator Load(string path) => new RequestCreator(this, path, 0);
        public RequestCreator Load(int resourceId) => new RequestCreator(this, null, resourceId);
        public RequestCreator Load(Java.IO.File file) => new RequestCreator(this, file?.AbsolutePath, 0);
        public RequestCreator Load(Android.Net.Uri uri) => new RequestCreator(this, ContentResolver.LocalPath(uri) ?? uri?.ToString(), 0);
        /// <summary>
        /// CancelRequest, Invalidate and Shutdown do nothing in this stub, whereas Picasso cancels
        /// the view's pending request, drops cached entries and releases its resources.
        /// </summary>
        public void CancelRequest(ImageView view) { }
        public void Invalidate(string path) { }
        public void Invalidate(Java.IO.File file) { }
        public void Shutdown() { }

        public class Builder : Java.Lang.Object
        {
            readonly Context context; IDownloader downloader;
            public Builder(Context context) { this.context = context; }
            public Builder Downloader(IDownloader d) { downloader = d; return this; }
            /// <summary>
            /// Logging, indicator and memory-cache settings are ignored here, and the built
            /// instance has no memory cache at all.
            /// </summary>
            public Builder LoggingEnabled(bool b) => this;
            public Builder IndicatorsEnabled(bool b) => this;
            public Builder MemoryCache(Java.Lang.Object cache) => this;
            public Picasso Build() => new Picasso(context, downloader);
        }
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly Picasso picasso; readonly string path; readonly int resourceId;
        int width, height, errorRes, placeholderRes; bool centerCrop, centerInside, fit; float rotation;
        Drawable errorDrawable, placeholderDrawable;
        readonly List<ITransformation> transforms = new List<ITransformation>();
        internal RequestCreator(Picasso p, string path, int res) { picasso = p; this.path = path; resourceId = res; }
        public RequestCreator Resize(int w, int h) { width = w; height = h; return this; }
        /// <summary>
        /// ResizeDimen ignores its dimension resources and leaves the size unset, unlike Picasso,
        /// which reads them as pixel sizes.
        /// </summary>
        public RequestCreator ResizeDimen(int w, int h) => this;
        public RequestCreator CenterCrop() { centerCrop = true; return this; }
        public RequestCreator CenterInside() { centerInside = true; return this; }
        /// <summary>
        /// Fit only sets a flag that Get never reads, so the image is not sized to the view;
        /// Picasso defers the load until the view is measured and rejects fit with Get.
        /// </summary>
        public RequestCreator Fit() { fit = true; return this; }
        public RequestCreator OnlyScaleDown() => this;
        public RequestCreator Rotate(float degrees) { rotation = degrees; return this; }
        public RequestCreator Error(int res) { errorRes = res; return this; }
        public RequestCreator Error(Drawable d) { errorDrawable = d; return this; }
        public RequestCreator Placeholder(int res) { placeholderRes = res; return this; }
        public RequestCreator Placeholder(Drawable d) { placeholderDrawable = d; return this; }
        /// <summary>
        /// NoPlaceholder, NoFade, the cache and network policies, Tag, Priority and Config are all
        /// ignored here.
        /// </summary>
        public RequestCreator NoPlaceholder() => this;
        public RequestCreator NoFade() => this;
        public RequestCreator MemoryPolicy(MemoryPolicy policy, params MemoryPolicy[] more) => this;
        public RequestCreator NetworkPolicy(NetworkPolicy policy, params NetworkPolicy[] more) => this;
        public RequestCreator Transform(ITransformation t) { transforms.Add(t); return this; }
        public RequestCreator Tag(Java.Lang.Object tag) => this;
        public RequestCreator Priority(int p) => this;
        public RequestCreator Config(Bitmap.Config c) => this;

        /// <summary>Decodes the image now (on the calling thread).</summary>
        public Bitmap Get()
        {
            // Unlike Picasso's get, this runs on any thread and never consults a cache; Picasso
            // throws when it is called on the main thread.
            Bitmap b = null;
            if (resourceId != 0) b = BitmapFactory.DecodeResource(Android.App.Application.Context?.Resources, resourceId);
            else if (!string.IsNullOrEmpty(path))
            {
                if (path.StartsWith("http://") || path.StartsWith("https://"))
                {
                    var bytes = picasso.downloader.Load(path);
                    if (bytes != null) b = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                }
                else b = BitmapFactory.DecodeFile(path.StartsWith("file://") ? path.Substring(7) : path);
            }
            if (b == null) return null;
            // Center crop or center inside without a positive Resize is silently skipped here,
            // where Picasso throws.
            if (width > 0 && height > 0)
            {
                if (centerCrop)
                {
                    var scale = Math.Max((float)width / b.Width, (float)height / b.Height);
                    var scaled = Bitmap.CreateScaledBitmap(b, Math.Max(width, (int)(b.Width * scale)), Math.Max(height, (int)(b.Height * scale)), true);
                    b = Bitmap.CreateBitmap(scaled, (scaled.Width - width) / 2, (scaled.Height - height) / 2, width, height);
                }
                else if (centerInside)
                {
                    var scale = Math.Min((float)width / b.Width, (float)height / b.Height);
                    b = Bitmap.CreateScaledBitmap(b, Math.Max(1, (int)(b.Width * scale)), Math.Max(1, (int)(b.Height * scale)), true);
                }
                else b = Bitmap.CreateScaledBitmap(b, width, height, true);
            }
            if (rotation != 0) { var m = new Matrix(); m.PostRotate(rotation); b = Bitmap.CreateBitmap(b, 0, 0, b.Width, b.Height, m, true); }
            foreach (var t in transforms) b = t.Transform(b);
            return b;
        }

        public void Into(ImageView target) => Into(target, null);
        public void Into(ImageView target, Action onSuccess, Action onError) => Into(target, new ActionCallback(onSuccess, onError));
        public void Into(ImageView target, ICallback callback)
        {
            // The view's earlier pending request is not cancelled, so a slower earlier load can
            // overwrite a later one; Picasso cancels it first.
            if (placeholderRes != 0) target.SetImageResource(placeholderRes);
            else if (placeholderDrawable != null) target.SetImageDrawable(placeholderDrawable);
            Task.Run(() =>
            {
                Bitmap b = null;
                try { b = Get(); } catch (Exception ex) { Host.Log.Add("Picasso: " + ex.Message); }
                Host.Post(() =>
                {
                    if (b != null) { target.SetImageBitmap(b); callback?.OnSuccess(); return; }
                    if (errorRes != 0) target.SetImageResource(errorRes);
                    else if (errorDrawable != null) target.SetImageDrawable(errorDrawable);
                    callback?.OnError();
                });
            });
        }

        class ActionCallback : Java.Lang.Object, ICallback
        {
            readonly Action ok, err;
            public ActionCallback(Action ok, Action err) { this.ok = ok; this.err = err; }
            public void OnSuccess() => ok?.Invoke();
            public void OnError() => err?.Invoke();
        }
    }
}
