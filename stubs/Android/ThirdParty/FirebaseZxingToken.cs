// Stand-in for Firebase (App, Messaging, Analytics, Crashlytics), ZXing.Mobile and TokenAutoComplete
// (stubs/Android): Firebase keeps what the app logs for the host and never delivers pushes on its own
// (the host may send one); the barcode scanner is a device the host feeds (a scanned code); the token
// field keeps its token objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Firebase
{
    public sealed class FirebaseOptions : Java.Lang.Object
    {
        public string ApplicationId { get; private set; }
        public string ApiKey { get; private set; }
        public string GcmSenderId { get; private set; }
        public string DatabaseUrl { get; private set; }
        public string ProjectId { get; private set; }
        public string StorageBucket { get; private set; }
        public sealed class Builder : Java.Lang.Object
        {
            readonly FirebaseOptions o = new FirebaseOptions();
            public Builder SetApplicationId(string v) { o.ApplicationId = v; return this; }
            public Builder SetApiKey(string v) { o.ApiKey = v; return this; }
            public Builder SetGcmSenderId(string v) { o.GcmSenderId = v; return this; }
            public Builder SetDatabaseUrl(string v) { o.DatabaseUrl = v; return this; }
            public Builder SetProjectId(string v) { o.ProjectId = v; return this; }
            public Builder SetStorageBucket(string v) { o.StorageBucket = v; return this; }
            /// <summary>
            /// Build returns the builder's own object without any check, so setter calls made after
            /// it still change the built options; Firebase's Build makes a separate options object
            /// and rejects a missing application id.
            /// </summary>
            public FirebaseOptions Build() => o;
        }
    }

    public sealed class FirebaseApp : Java.Lang.Object
    {
        static readonly List<FirebaseApp> apps = new List<FirebaseApp>();
        FirebaseApp(FirebaseOptions o) { Options = o; }
        public FirebaseOptions Options { get; }
        public string Name => "[DEFAULT]";
        public static IList<FirebaseApp> GetApps(Context context) { lock (apps) return apps.ToList(); }
        /// <summary>
        /// This builds empty options and throws once an app exists; Firebase's
        /// InitializeApp(Context) reads the options from the app's string resources and returns the
        /// existing default app instead of throwing.
        /// </summary>
        public static FirebaseApp InitializeApp(Context context) => InitializeApp(context, new FirebaseOptions.Builder().Build());
        public static FirebaseApp InitializeApp(Context context, FirebaseOptions options)
        {
            lock (apps)
            {
                if (apps.Count > 0) throw new Java.Lang.IllegalStateException("FirebaseApp name [DEFAULT] already exists!");
                var a = new FirebaseApp(options);
                apps.Add(a);
                return a;
            }
        }
        public static FirebaseApp Instance { get { lock (apps) return apps.FirstOrDefault() ?? throw new Java.Lang.IllegalStateException("Default FirebaseApp is not initialized in this process."); } }
    }
}

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly FirebaseAnalytics instance = new FirebaseAnalytics();
        /// <summary>Events the app logged (name and parameters), for the host.</summary>
        public static readonly List<(string name, IDictionary<string, object> parameters)> Logged = new List<(string, IDictionary<string, object>)>();
        public static FirebaseAnalytics GetInstance(Context context) => instance;
        public string UserId { get; private set; }
        public void SetUserId(string id) { UserId = id; }
        /// <summary>
        /// User properties, the current screen and the collection switch are dropped here, while
        /// Firebase Analytics attaches the first two to later events.
        /// </summary>
        public void SetUserProperty(string name, string value) { }
        public void SetAnalyticsCollectionEnabled(bool enabled) { }
        public void SetCurrentScreen(Android.App.Activity activity, string screenName, string screenClassOverride) { }
        public void LogEvent(string name, Bundle parameters) { lock (Logged) Logged.Add((name, parameters?.Values.ToDictionary(k => k.Key, v => v.Value) ?? new Dictionary<string, object>())); }
        public static class Event { public const string ViewItem = "view_item"; public const string ScreenView = "screen_view"; public const string SelectContent = "select_content"; public const string Login = "login"; }
        public static class Param { public const string ItemName = "item_name"; public const string ItemCategory = "item_category"; public const string ItemId = "item_id"; public const string ScreenName = "screen_name"; public const string ContentType = "content_type"; }
    }
}

namespace Firebase.Crashlytics
{
    public sealed class FirebaseCrashlytics : Java.Lang.Object
    {
        public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();
        public readonly List<string> Recorded = new List<string>();
        public void SetUserId(string id) { UserId = id; }
        public string UserId { get; private set; }
        public void RecordException(Java.Lang.Throwable t) { lock (Recorded) Recorded.Add(t?.ToString()); }
        public void RecordException(Exception e) { lock (Recorded) Recorded.Add(e?.ToString()); }
        public void Log(string message) { lock (Recorded) Recorded.Add(message); }
        /// <summary>
        /// Custom keys, the collection switch and sending unsent reports have no effect here;
        /// Crashlytics attaches custom keys to the reports it sends.
        /// </summary>
        public void SetCustomKey(string key, string value) { }
        public void SetCustomKey(string key, bool value) { }
        public void SetCustomKey(string key, int value) { }
        public void SetCrashlyticsCollectionEnabled(bool enabled) { }
        public void SendUnsentReports() { }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public FirebaseMessagingService() { }
        protected FirebaseMessagingService(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void OnMessageReceived(RemoteMessage message) { }
        public virtual void OnNewToken(string token) { }
        public virtual void OnDeletedMessages() { }
        public override Android.OS.IBinder OnBind(Intent intent) => null;
        /// <summary>The host delivers a push message with its data to the app's messaging service.</summary>
        public static void Deliver(Type serviceType, IDictionary<string, string> data)
        {
            Host.Post(() =>
            {
                var s = (FirebaseMessagingService)Activator.CreateInstance(serviceType);
                s.AttachBase(Host.Application);
                s.OnCreate();
                s.OnMessageReceived(new RemoteMessage(data));
            });
        }
    }

    public sealed class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data) { Data = new Dictionary<string, string>(data ?? new Dictionary<string, string>()); }
        public IDictionary<string, string> Data { get; }
        public string From { get; set; }
        public string MessageId { get; set; } = Guid.NewGuid().ToString("N");
        /// <summary>
        /// Always null here, unlike Firebase, which returns the notification part of a message that
        /// carries one.
        /// </summary>
        public Notification GetNotification() => null;
        public sealed class Notification : Java.Lang.Object { public string Title { get; set; } public string Body { get; set; } }
    }

    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();
        public bool AutoInitEnabled { get; set; } = true;
        /// <summary>
        /// Every call gives the same fixed token here, while Firebase fetches a registration token
        /// issued for the app instance.
        /// </summary>
        public Android.Gms.Tasks.Task GetToken() => Android.Gms.Tasks.Task.FromResult(new Java.Lang.String("standin-firebase-token"));
        public Android.Gms.Tasks.Task DeleteToken() => Android.Gms.Tasks.Task.FromResult(null);
        public Android.Gms.Tasks.Task SubscribeToTopic(string topic) => Android.Gms.Tasks.Task.FromResult(null);
        public Android.Gms.Tasks.Task UnsubscribeFromTopic(string topic) => Android.Gms.Tasks.Task.FromResult(null);
    }
}

namespace Android.Gms.Tasks
{
    public class Task : Java.Lang.Object
    {
        Java.Lang.Object result;
        public static Task FromResult(Java.Lang.Object r) => new Task { result = r, IsComplete = true, IsSuccessful = true };
        public bool IsComplete { get; private set; }
        public bool IsSuccessful { get; private set; }
        public bool IsCanceled => false;
        public Java.Lang.Object Result => result;
        public Java.Lang.Exception Exception => null;
        public Task AddOnCompleteListener(IOnCompleteListener l) { Android.StandIn.Host.Post(() => l.OnComplete(this)); return this; }
        public Task AddOnSuccessListener(IOnSuccessListener l) { Android.StandIn.Host.Post(() => l.OnSuccess(result)); return this; }
        /// <summary>
        /// The failure listener is never called and Exception is always null, because these tasks
        /// are only made through FromResult and always succeed.
        /// </summary>
        public Task AddOnFailureListener(IOnFailureListener l) => this;
        public System.Threading.Tasks.Task<Java.Lang.Object> AsAsync() => System.Threading.Tasks.Task.FromResult(result);
    }
    public interface IOnCompleteListener { void OnComplete(Task task); }
    public interface IOnSuccessListener { void OnSuccess(Java.Lang.Object result); }
    public interface IOnFailureListener { void OnFailure(Java.Lang.Exception e); }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public IList<ZXing.BarcodeFormat> PossibleFormats { get; set; } = new List<ZXing.BarcodeFormat>();
        public bool? TryHarder { get; set; }
        public bool? AutoRotate { get; set; }
        public bool UseFrontCameraIfAvailable { get; set; }
        public int DelayBetweenContinuousScans { get; set; }
        public static MobileBarcodeScanningOptions Default => new MobileBarcodeScanningOptions();
    }

    /// <summary>The camera barcode scanner: each Scan waits for the code the host feeds (Feed), or a cancel.</summary>
    public class MobileBarcodeScanner
    {
        static TaskCompletionSource<ZXing.Result> pending;
        static readonly object gate = new object();
        public static void Initialize(Android.App.Application app) { }
        public string TopText { get; set; }
        public string BottomText { get; set; }
        public string CancelButtonText { get; set; }
        public string FlashButtonText { get; set; }
        public bool UseCustomOverlay { get; set; }
        public View CustomOverlay { get; set; }
        /// <summary>Whether the app is waiting for a scan.</summary>
        public static bool IsScanning { get { lock (gate) return pending != null && !pending.Task.IsCompleted; } }
        public Task<ZXing.Result> Scan() => Scan(MobileBarcodeScanningOptions.Default);
        /// <summary>
        /// The options are ignored here: a code fed through Feed completes the scan whatever its
        /// format, while ZXing only reports the formats listed in PossibleFormats.
        /// </summary>
        public Task<ZXing.Result> Scan(MobileBarcodeScanningOptions options)
        {
            lock (gate)
            {
                pending = new TaskCompletionSource<ZXing.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
                Host.Log.Add("Scanner: waiting for a code");
                return pending.Task;
            }
        }
        public Task<ZXing.Result> Scan(Context context, MobileBarcodeScanningOptions options) => Scan(options);
        public void Cancel() => Feed(null);
        /// <summary>
        /// Torch and focus calls do nothing here, while ZXing switches the camera's flash and
        /// refocuses it.
        /// </summary>
        public void Torch(bool on) { }
        public void ToggleTorch() { }
        public void AutoFocus() { }
        /// <summary>The host scans a code (null cancels the scan).</summary>
        public static void Feed(string text, ZXing.BarcodeFormat format = ZXing.BarcodeFormat.QR_CODE)
        {
            TaskCompletionSource<ZXing.Result> p;
            lock (gate) { p = pending; pending = null; }
            p?.TrySetResult(text == null ? null : new ZXing.Result(text, System.Text.Encoding.UTF8.GetBytes(text), new ZXing.ResultPoint[0], format));
        }
    }
}

namespace TokenAutoComplete
{
    /// <summary>A text field holding token objects: the app's token views are made for each object; typed text becomes a token through DefaultObject.</summary>
    public abstract class TokenCompleteTextView : Android.Widget.MultiAutoCompleteTextView
    {
        readonly List<Java.Lang.Object> objects = new List<Java.Lang.Object>();
        readonly List<View> tokenViews = new List<View>();
        ITokenListener listener;
        bool allowDuplicates = true;
        protected TokenCompleteTextView(Context context) : base(context) { }
        protected TokenCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TokenCompleteTextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        protected TokenCompleteTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract Java.Lang.Object DefaultObject(string completionText);
        protected abstract View GetViewForObject(Java.Lang.Object obj);
        public IList<Java.Lang.Object> Objects => objects.ToList();
        public void SetTokenListener(ITokenListener l) { listener = l; }
        public void AllowDuplicates(bool allow) { allowDuplicates = allow; }
        public void SetTokenClickStyle(TokenClickStyle style) { }
        public void SetDeletionStyle(TokenDeleteStyle style) { }
        public void PerformBestGuess(bool guess) { }
        /// <summary>
        /// Split characters, click and deletion styles and best-guess completion are ignored here;
        /// TokenAutoComplete uses the split characters to turn typed text into tokens.
        /// </summary>
        public void SetSplitChar(char c) { }
        public void SetSplitChar(char[] c) { }
        public void AddObject(Java.Lang.Object obj) => AddObject(obj, "");
        public void AddObject(Java.Lang.Object obj, string sourceText)
        {
            if (obj == null) return;
            if (!allowDuplicates && objects.Any(o => Equals(o, obj) || o.ToString() == obj.ToString())) return;
            objects.Add(obj);
            tokenViews.Add(GetViewForObject(obj));
            listener?.OnTokenAdded(obj);
        }
        public void RemoveObject(Java.Lang.Object obj)
        {
            var i = objects.IndexOf(obj);
            if (i < 0) return;
            objects.RemoveAt(i); tokenViews.RemoveAt(i);
            listener?.OnTokenRemoved(obj);
        }
        public void Clear() { foreach (var o in objects.ToList()) RemoveObject(o); }
        /// <summary>The token views the field shows, one per object.</summary>
        public IList<View> TokenViews => tokenViews.ToList();
        /// <summary>The typed text becomes a token (the keyboard's done key).</summary>
        public override void OnEditorAction(Android.Views.InputMethods.ImeAction actionCode)
        {
            if (!string.IsNullOrWhiteSpace(Text)) { AddObject(DefaultObject(Text.Trim())); Text = ""; }
        }
        protected override void ReplaceText(Java.Lang.ICharSequence text)
        {
            var item = Adapter == null ? null : Enumerable.Range(0, Adapter.Count).Select(i => Adapter.GetItem(i)).FirstOrDefault(o => o?.ToString() == text?.ToString());
            AddObject(item ?? DefaultObject(text?.ToString()));
            Text = "";
        }
        public override string ToString() => base.ToString() + " tokens: " + string.Join(", ", objects);
        public interface ITokenListener { void OnTokenAdded(Java.Lang.Object token); void OnTokenRemoved(Java.Lang.Object token); }
        public enum TokenClickStyle { None, Delete, Select, SelectDeselect }
        public enum TokenDeleteStyle { Clear, PartialCompletion, ToString, DeleteCompletion }
    }
}
