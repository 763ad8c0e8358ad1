// Stand-in for Android.App.Application, Service and IntentService of Mono.Android (stubs/Android):
// the host creates the application first and runs services when the app starts them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.StandIn;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() : base(null) { }
        protected Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The application's context (set when the host creates the application).</summary>
        public static Context Context { get; internal set; }
        public static Handler SynchronizationHandler => new Handler(Looper.MainLooper);

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public virtual void OnLowMemory() { }
        public virtual void OnTrimMemory(TrimMemory level) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks c) { callbacks.Add(c); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks c) { callbacks.Remove(c); }
        internal void Dispatch(Action<IActivityLifecycleCallbacks> a) { foreach (var c in callbacks.ToList()) a(c); }

        public interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    /// <summary>The old tabbed activity: a tab host whose tabs start their content activities.</summary>
    public class TabActivity : ActivityGroup
    {
        public TabActivity() { }
        protected TabActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Android.Widget.TabHost TabHost => tabHost ?? (tabHost = FindViewById<Android.Widget.TabHost>(Android.Resource.Id.Tabhost) ?? new Android.Widget.TabHost(this));
        Android.Widget.TabHost tabHost;
        public Android.Widget.TabWidget TabWidget => TabHost.TabWidget;
    }

    public class ActivityGroup : Activity
    {
        public ActivityGroup() { }
        protected ActivityGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Always null in this stub, unlike Android, where it gives the activity of the group's
        /// current embedded window.
        /// </summary>
        public Activity CurrentActivity => null;
    }

    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3, ContinuationMask = 15 }

    [Flags]
    public enum StartCommandFlags { None = 0, Redelivery = 1, Retry = 2 }

    public enum StopForegroundFlags { Remove = 1, Detach = 2 }

    [Flags]
    public enum ForegroundService { TypeNone = 0, TypeDataSync = 1, TypeLocation = 8, TypeMediaPlayback = 2 }

    public abstract class Service : ContextWrapper
    {
        internal int startId;
        protected Service() : base(null) { }
        protected Service(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Application Application => Host.Application;
        public virtual void OnCreate() { }
        /// <summary>
        /// Returns Sticky without calling OnStart, unlike Android, whose default implementation
        /// first calls OnStart with the same intent and start id.
        /// </summary>
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        [Obsolete] public virtual void OnStart(Intent intent, int startId) { }
        public abstract IBinder OnBind(Intent intent);
        public virtual bool OnUnbind(Intent intent) => false;
        public virtual void OnDestroy() { }
        public virtual void OnTaskRemoved(Intent rootIntent) { }
        public virtual void OnLowMemory() { }
        public void StopSelf() { Host.StopService(this); }
        public void StopSelf(int startId) { if (startId == this.startId) StopSelf(); }
        public bool StopSelfResult(int startId) { if (startId != this.startId) return false; StopSelf(); return true; }
        /// <summary>Foreground services show their notification to the host.</summary>
        public void StartForeground(int id, Notification notification) { notification.Id = id; Host.AddNotification(notification); }
        /// <summary>
        /// The type argument is ignored in this stub, while Android applies it to the foreground
        /// service.
        /// </summary>
        public void StartForeground(int id, Notification notification, ForegroundService type) => StartForeground(id, notification);
        /// <summary>
        /// Both StopForeground overloads do nothing in this stub, so a notification given to
        /// StartForeground stays with the host. In Android they take the service out of the
        /// foreground and can remove or detach its notification.
        /// </summary>
        public void StopForeground(bool removeNotification) { }
        public void StopForeground(StopForegroundFlags flags) { }
    }

    public abstract class IntentService : Service
    {
        protected IntentService() { }
        /// <summary>
        /// The name is ignored in this stub, where Android uses it to name the worker thread; here
        /// the thread is named after the type instead.
        /// </summary>
        protected IntentService(string name) { }
        protected IntentService(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract void OnHandleIntent(Intent intent);
        public override IBinder OnBind(Intent intent) => null;
        /// <summary>Runs the work on a worker thread, then stops the service.</summary>
        internal void RunWork(Intent intent)
        {
            // Each call starts its own thread and, once its intent is handled, stops the service
            // with no start id. Android instead handles intents one at a time on a single worker
            // thread and stops with that intent's start id, so its service ends only after the
            // last intent started.
            var t = new System.Threading.Thread(() =>
            {
                try { OnHandleIntent(intent); }
                finally { StopSelf(); }
            }) { IsBackground = true, Name = GetType().Name };
            t.Start();
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public string Name { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public bool ClearTaskOnLaunch { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public bool FinishOnTaskLaunch { get; set; }
        public bool HardwareAccelerated { get; set; }
        public bool Immersive { get; set; }
        public bool ResizeableActivity { get; set; }
        public string TaskAffinity { get; set; }
        public string Process { get; set; }
        public string Permission { get; set; }
        public Type ParentActivity { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Views.SoftInput WindowSoftInputMode { get; set; }
        public Android.Views.UiOptions UiOptions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }
        public bool AllowBackup { get; set; }
        public bool LargeHeap { get; set; }
        public bool HardwareAccelerated { get; set; }
        public bool UsesCleartextTraffic { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public string NetworkSecurityConfig { get; set; }
        public bool SupportsRtl { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Permission { get; set; }
        public string Process { get; set; }
        public bool IsolatedProcess { get; set; }
        public bool StopWithTask { get; set; }
        public ForegroundService ForegroundServiceType { get; set; }
        public bool DirectBootAware { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string[] DataSchemes { get; set; }
        public string DataHost { get; set; }
        public string DataPath { get; set; }
        public string DataPathPrefix { get; set; }
        public string DataPathPattern { get; set; }
        public string DataMimeType { get; set; }
        public string DataPort { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public int Priority { get; set; }
        public bool AutoVerify { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Value { get; set; }
        public string Resource { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class UsesPermissionAttribute : Attribute
    {
        public UsesPermissionAttribute() { }
        public UsesPermissionAttribute(string name) { Name = name; }
        public string Name { get; set; }
        public int MaxSdkVersion { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class UsesFeatureAttribute : Attribute
    {
        public UsesFeatureAttribute() { }
        public UsesFeatureAttribute(string name) { Name = name; }
        public string Name { get; set; }
        public bool Required { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class LayoutAttribute : Attribute
    {
        public string DefaultHeight { get; set; }
        public string DefaultWidth { get; set; }
        public string Gravity { get; set; }
        public string MinHeight { get; set; }
        public string MinWidth { get; set; }
    }
}

namespace Android.Views
{
    public enum UiOptions { None = 0, SplitActionBarWhenNarrow = 1 }
}
