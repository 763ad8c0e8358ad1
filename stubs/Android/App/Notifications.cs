// Stand-in for Android.App's action bar, notifications, pending intents, task stacks and alarms of
// Mono.Android (stubs/Android): notifications are recorded for the host; a pending intent runs its
// intent when the host taps the notification; alarms post to the UI queue.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// Keeps the action bar, notification and alarm state in memory. NotificationManager records
    /// each notified Notification under its tag and id and passes it to the host. A PendingIntent
    /// starts its activity, service or broadcast through Host.Application, or its own context when
    /// that is null. AlarmManager turns each alarm into a thread timer that posts Send to the host
    /// and replaces any earlier timer for the same operation.
    /// </summary>
    [Flags]
    public enum ActionBarDisplayOptions { UseLogo = 1, ShowHome = 2, HomeAsUp = 4, ShowTitle = 8, ShowCustom = 16 }

    public enum ActionBarNavigationMode { Standard = 0, List = 1, Tabs = 2 }

    public class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;
        internal ActionBar(Activity a) { activity = a; }
        public bool IsShowing { get; private set; } = true;
        public string Title { get => activity.Title; set => activity.Title = value; }
        public string Subtitle { get; set; }
        public View CustomView { get; private set; }
        public ActionBarDisplayOptions DisplayOptions { get; set; }
        public ActionBarNavigationMode NavigationMode { get; set; }
        public float Elevation { get; set; }
        /// <summary>
        /// Always 56 here, while Android reports the bar's current height in pixels.
        /// </summary>
        public int Height => 56;
        public Context ThemedContext => activity;
        public void Show() { IsShowing = true; }
        public void Hide() { IsShowing = false; }
        public void SetTitle(int resId) { Title = activity.GetString(resId); }
        public void SetSubtitle(int resId) { Subtitle = activity.GetString(resId); }
        public void SetDisplayHomeAsUpEnabled(bool b) { Set(ActionBarDisplayOptions.HomeAsUp, b); }
        /// <summary>
        /// SetHomeButtonEnabled and the icon, logo, background, indicator and list-navigation
        /// setters below have empty bodies in this stub, so nothing they are given is kept, unlike
        /// Android.
        /// </summary>
        public void SetHomeButtonEnabled(bool b) { }
        public void SetDisplayShowHomeEnabled(bool b) { Set(ActionBarDisplayOptions.ShowHome, b); }
        public void SetDisplayShowTitleEnabled(bool b) { Set(ActionBarDisplayOptions.ShowTitle, b); }
        public void SetDisplayShowCustomEnabled(bool b) { Set(ActionBarDisplayOptions.ShowCustom, b); }
        public void SetDisplayUseLogoEnabled(bool b) { Set(ActionBarDisplayOptions.UseLogo, b); }
        void Set(ActionBarDisplayOptions o, bool b) { DisplayOptions = b ? DisplayOptions | o : DisplayOptions & ~o; }
        public void SetDisplayOptions(ActionBarDisplayOptions o) { DisplayOptions = o; }
        public void SetDisplayOptions(ActionBarDisplayOptions o, ActionBarDisplayOptions mask) { DisplayOptions = (DisplayOptions & ~mask) | (o & mask); }
        public void SetCustomView(View v) { CustomView = v; activity.Window.DecorView.As<ViewGroup>()?.AddView(v, 0); }
        public void SetCustomView(View v, LayoutParams p) { v.LayoutParameters = p; SetCustomView(v); }
        public void SetCustomView(int resId) { SetCustomView(LayoutInflater.From(activity).Inflate(resId, null)); }
        public void SetIcon(int resId) { }
        public void SetIcon(Drawable d) { }
        public void SetLogo(int resId) { }
        public void SetLogo(Drawable d) { }
        public void SetBackgroundDrawable(Drawable d) { }
        public void SetHomeAsUpIndicator(int resId) { }
        public void SetHomeAsUpIndicator(Drawable d) { }
        public void SetStackedBackgroundDrawable(Drawable d) { }
        public void SetListNavigationCallbacks(Android.Widget.ISpinnerAdapter adapter, IOnNavigationListener callback) { }
        public int SelectedNavigationIndex { get; set; }
        public void SetSelectedNavigationItem(int position) { SelectedNavigationIndex = position; }
        public interface IOnNavigationListener { bool OnNavigationItemSelected(int itemPosition, long itemId); }
        public class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, GravityFlags gravity) : base(w, h) { Gravity = gravity; }
            public LayoutParams(GravityFlags gravity) : base(WrapContent, MatchParent) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }

    public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

    [Flags]
    public enum NotificationFlags { ShowLights = 1, OngoingEvent = 2, Insistent = 4, OnlyAlertOnce = 8, AutoCancel = 16, NoClear = 32, ForegroundService = 64 }

    [Flags]
    public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4, All = -1 }

    public class Notification : Java.Lang.Object
    {
        public const string CategoryService = "service";
        public const string CategoryMessage = "msg";
        public const string CategoryProgress = "progress";
        public int Id { get; set; }
        public string Tag { get; set; }
        public string ChannelId { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string BigText { get; set; }
        public int SmallIcon { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public NotificationFlags Flags { get; set; }
        public NotificationDefaults Defaults { get; set; }
        public int Progress { get; set; }
        public int ProgressMax { get; set; }
        public bool Ongoing { get; set; }
        public bool AutoCancel { get; set; }
        public DateTime When { get; set; } = DateTime.Now;
        public Bundle Extras { get; set; } = new Bundle();
        public override string ToString() => "[" + Id + "] " + Title + (string.IsNullOrEmpty(Text) ? "" : ": " + Text) + (ProgressMax > 0 ? " (" + Progress + "/" + ProgressMax + ")" : "");

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { n.ChannelId = channelId; }
            public Builder SetContentTitle(string t) { n.Title = t; return this; }
            public Builder SetContentText(string t) { n.Text = t; return this; }
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetContentIntent(PendingIntent p) { n.ContentIntent = p; return this; }
            public Builder SetAutoCancel(bool b) { n.AutoCancel = b; return this; }
            public Builder SetOngoing(bool b) { n.Ongoing = b; return this; }
            public Builder SetProgress(int max, int progress, bool indeterminate) { n.ProgressMax = max; n.Progress = progress; return this; }
            public Builder SetChannelId(string id) { n.ChannelId = id; return this; }
            /// <summary>
            /// SetPriority, SetWhen and SetShowWhen ignore their argument here, and SetProgress
            /// drops indeterminate, while Android's builder stores all of these on the
            /// notification.
            /// </summary>
            public Builder SetPriority(int p) { return this; }
            public Builder SetWhen(long w) { return this; }
            public Builder SetShowWhen(bool b) { return this; }
            public Builder SetDefaults(NotificationDefaults d) { n.Defaults = d; return this; }
            public Notification Build() => n;
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance) : this(id, name?.ToString(), importance) { }
        public string Id { get; }
        public string Name { get; set; }
        public NotificationImportance Importance { get; set; }
        public string Description { get; set; }
        public bool CanBypassDnd { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public Android.Graphics.Color LightColor { get; set; }
        /// <summary>
        /// The light, vibration, badge and sound setters have empty bodies in this stub, while
        /// Android's channel keeps these settings.
        /// </summary>
        public void EnableLights(bool b) { }
        public void EnableVibration(bool b) { }
        public void SetShowBadge(bool b) { }
        public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes attributes) { }
        public void SetVibrationPattern(long[] pattern) { }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public static NotificationManager Instance { get; } = new NotificationManager();
        readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();
        readonly Dictionary<(string, int), Notification> active = new Dictionary<(string, int), Notification>();
        public static NotificationManager FromContext(Context c) => Instance;
        public void CreateNotificationChannel(NotificationChannel c) { lock (channels) channels[c.Id] = c; }
        public void DeleteNotificationChannel(string id) { lock (channels) channels.Remove(id); }
        public NotificationChannel GetNotificationChannel(string id) { lock (channels) return channels.TryGetValue(id, out var c) ? c : null; }
        public void Notify(int id, Notification n) => Notify(null, id, n);
        public void Notify(string tag, int id, Notification n)
        {
            n.Id = id; n.Tag = tag;
            lock (active) active[(tag, id)] = n;
            Host.AddNotification(n);
        }
        /// <summary>
        /// Cancel and CancelAll only drop entries from Active and never tell the host, while
        /// Android removes the notification from the status bar.
        /// </summary>
        public void Cancel(int id) { lock (active) active.Remove((null, id)); }
        public void Cancel(string tag, int id) { lock (active) active.Remove((tag, id)); }
        public void CancelAll() { lock (active) active.Clear(); }
        /// <summary>
        /// Always true in this stub, while Android answers the user's setting for the app.
        /// </summary>
        public bool AreNotificationsEnabled() => true;
        /// <summary>Notifications the app still shows.</summary>
        public IList<Notification> Active { get { lock (active) return active.Values.ToList(); } }
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864, Mutable = 33554432 }

    public class PendingIntent : Java.Lang.Object
    {
        enum Kind { Activity, Service, Broadcast }
        readonly Kind kind;
        readonly Context context;
        public Intent Intent { get; }
        public Intent[] Intents { get; private set; }
        PendingIntent(Kind kind, Context c, Intent i) { this.kind = kind; context = c; Intent = i; }
        /// <summary>
        /// Every factory here ignores requestCode and flags and makes a new object. NoCreate
        /// therefore never answers null, and UpdateCurrent or CancelCurrent change nothing, unlike
        /// Android, which matches existing pending intents by these.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(Kind.Activity, context, intent);
        public static PendingIntent GetActivities(Context context, int requestCode, Intent[] intents, PendingIntentFlags flags) => new PendingIntent(Kind.Activity, context, intents.LastOrDefault()) { Intents = intents };
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(Kind.Service, context, intent);
        public static PendingIntent GetForegroundService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(Kind.Service, context, intent);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(Kind.Broadcast, context, intent);
        /// <summary>Runs the intent (the host taps the notification, or an alarm goes off).</summary>
        public void Send()
        {
            var c = Host.Application ?? context;
            switch (kind)
            {
                case Kind.Activity:
                    if (Intents != null) foreach (var i in Intents) c.StartActivity(i);
                    else c.StartActivity(Intent);
                    break;
                case Kind.Service: c.StartService(Intent); break;
                default: c.SendBroadcast(Intent); break;
            }
        }
        /// <summary>
        /// Empty body here, while on Android a cancelled pending intent can no longer be sent.
        /// </summary>
        public void Cancel() { }
    }

    public class TaskStackBuilder : Java.Lang.Object
    {
        readonly Context context;
        readonly List<Intent> intents = new List<Intent>();
        TaskStackBuilder(Context c) { context = c; }
        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass) => AddParentStack(sourceActivityClass.Type);
        public TaskStackBuilder AddParentStack(Type sourceActivity)
        {
            var chain = new List<Intent>();
            var a = sourceActivity == null ? null : (ActivityAttribute)Attribute.GetCustomAttribute(sourceActivity, typeof(ActivityAttribute));
            while (a?.ParentActivity != null)
            {
                chain.Insert(0, new Intent(context, a.ParentActivity));
                a = (ActivityAttribute)Attribute.GetCustomAttribute(a.ParentActivity, typeof(ActivityAttribute));
            }
            intents.AddRange(chain);
            return this;
        }
        public TaskStackBuilder AddParentStack(Activity sourceActivity) => AddParentStack(sourceActivity.GetType());
        public TaskStackBuilder AddNextIntent(Intent i) { intents.Add(i); return this; }
        public TaskStackBuilder AddNextIntentWithParentStack(Intent i) { AddParentStack(i.ComponentType); intents.Add(i); return this; }
        public int IntentCount => intents.Count;
        public Intent EditIntentAt(int index) => intents[index];
        public PendingIntent GetPendingIntent(int requestCode, PendingIntentFlags flags) => PendingIntent.GetActivities(context, requestCode, intents.ToArray(), flags);
        public void StartActivities()
        {
            if (intents.Count == 0) return;
            intents[0].AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            foreach (var i in intents) context.StartActivity(i);
        }
    }

    public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

    public class AlarmManager : Java.Lang.Object
    {
        public static AlarmManager Instance { get; } = new AlarmManager();
        public const long IntervalFifteenMinutes = 900000;
        public const long IntervalHalfHour = 1800000;
        public const long IntervalHour = 3600000;
        public const long IntervalDay = 86400000;
        readonly Dictionary<PendingIntent, System.Threading.Timer> timers = new Dictionary<PendingIntent, System.Threading.Timer>();
        long Delay(AlarmType type, long at) => type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? at - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() : at - SystemClock.ElapsedRealtime();
        void Schedule(PendingIntent op, long delay, long period)
        {
            Cancel(op);
            lock (timers) timers[op] = new System.Threading.Timer(_ => Host.Post(op.Send), null, Math.Max(0, delay), period <= 0 ? System.Threading.Timeout.Infinite : period);
        }
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(operation, Delay(type, triggerAtMillis), 0);
        public void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule(operation, Delay(type, triggerAtMillis), intervalMillis);
        public void SetInexactRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => SetRepeating(type, triggerAtMillis, intervalMillis, operation);
        public void Cancel(PendingIntent operation)
        {
            lock (timers)
            {
                // A timer is found only by reference, or by equal component type and action.
                // Android matches with Intent.filterEquals, which also compares data, type,
                // package and categories.
                var k = timers.Keys.FirstOrDefault(p => p == operation || p.Intent?.ComponentType != null && p.Intent.ComponentType == operation.Intent?.ComponentType && p.Intent.Action == operation.Intent?.Action);
                if (k != null) { timers[k].Dispose(); timers.Remove(k); }
            }
        }
    }

    public class ActivityManager : Java.Lang.Object
    {
        public static ActivityManager Instance { get; } = new ActivityManager();
        public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = Host.PackageName, Importance = Importance.Foreground } };
        /// <summary>
        /// maxNum is ignored here, so every service in Host.Services is listed.
        /// </summary>
        public IList<RunningServiceInfo> GetRunningServices(int maxNum) => Host.Services.Select(s => new RunningServiceInfo { Service = new ComponentName(s, s.GetType()) }).ToList();
        public IList<RunningTaskInfo> GetRunningTasks(int maxNum) => new List<RunningTaskInfo> { new RunningTaskInfo { TopActivity = Host.TopActivity == null ? null : new ComponentName(Host.TopActivity, Host.TopActivity.GetType()), NumActivities = Host.Activities.Count } };
        /// <summary>
        /// These are fixed values here, 1 &lt;&lt; 30 bytes free of 4 &lt;&lt; 30, and LowMemory
        /// stays false, while Android measures the device.
        /// </summary>
        public void GetMemoryInfo(MemoryInfo info) { info.AvailMem = 1L << 30; info.TotalMem = 4L << 30; }
        public int MemoryClass => 256;
        public bool IsLowRamDevice => false;
        public class RunningAppProcessInfo : Java.Lang.Object { public string ProcessName { get; set; } public Importance Importance { get; set; } public int Pid { get; set; } }
        public class RunningServiceInfo : Java.Lang.Object { public string Process { get; set; } = Host.PackageName; public ComponentName Service { get; set; } public bool Foreground { get; set; } = true; public bool Started { get; set; } = true; }
        public class RunningTaskInfo : Java.Lang.Object { public ComponentName TopActivity { get; set; } public ComponentName BaseActivity { get; set; } public int NumActivities { get; set; } }
        public class MemoryInfo : Java.Lang.Object { public long AvailMem { get; set; } public long TotalMem { get; set; } public bool LowMemory { get; set; } }
    }

    public enum Importance { Foreground = 100, ForegroundService = 125, Visible = 200, Service = 300, Cached = 400, Gone = 1000 }
}

namespace Android.StandIn
{
    static class ViewCasts
    {
        public static T As<T>(this Android.Views.View v) where T : class => v as T;
    }
}
