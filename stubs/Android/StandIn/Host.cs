// Stand-in for the phone around the app (stubs/Android): the one UI thread queue, the activity stack,
// services and broadcasts, and what the app shows or sends out (toasts, dialogs, notifications,
// intents that leave the app). The host (stubs/DroidHost) drives the app through this class.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.StandIn
{
    /// <summary>The tag of a Forms element's view: the element's x:Name, shown and found as a view id is.</summary>
    public sealed class FormsName : Java.Lang.Object
    {
        public FormsName(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() => Name;
    }

    public static class Host
    {
        static readonly object gate = new object();
        static readonly List<(DateTime due, Action action)> queue = new List<(DateTime, Action)>();
        static int uiThreadId = -1;
        static int running;

        /// <summary>Folder the host chooses for the phone's storage (files, preferences, external storage).</summary>
        public static string DataDir { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mitevex-phone");
        /// <summary>The app's Resources folder (MitevexDroid/Resources).</summary>
        public static string ResourcesDir { get; set; }
        /// <summary>The app's assets folder (fonts and other assets), if any.</summary>
        public static string AssetsDir { get; set; }
        /// <summary>The app's generated resource class (Mitevex.Droid.Resource).</summary>
        public static Type ResourceClass { get; set; }
        /// <summary>Package name the app runs under.</summary>
        public static string PackageName { get; set; } = "com.mitevex.droid";
        /// <summary>Model name reported by Build.Model.</summary>
        public static string Model { get; set; } = "StandIn Phone";
        /// <summary>Permissions the user grants when asked (all, unless the host says otherwise).</summary>
        public static Func<string, bool> GrantPermission { get; set; } = p => true;
        public static readonly HashSet<string> GrantedPermissions = new HashSet<string>();

        public static Application Application { get; internal set; }
        public static readonly List<Activity> Activities = new List<Activity>();
        public static Activity TopActivity { get { lock (gate) return Activities.LastOrDefault(a => !a.destroyed); } }
        public static readonly List<Service> Services = new List<Service>();
        internal static readonly List<(BroadcastReceiver receiver, IntentFilter filter, bool local)> Receivers = new List<(BroadcastReceiver, IntentFilter, bool)>();

        /// <summary>What the app showed or sent out, in order; the host reads and clears these.</summary>
        public static readonly List<string> Toasts = new List<string>();
        public static readonly List<Notification> Notifications = new List<Notification>();
        public static readonly List<Intent> OutgoingIntents = new List<Intent>();
        public static readonly List<Dialog> OpenDialogs = new List<Dialog>();
        public static readonly List<string> Log = new List<string>();
        /// <summary>Raised (on the posting thread) when anything is queued on the UI thread.</summary>
        public static event Action Posted;

        public static bool IsUiThread => Thread.CurrentThread.ManagedThreadId == uiThreadId;

        /// <summary>Makes the calling thread the UI thread (the host's main loop).</summary>
        public static void BecomeUiThread()
        {
            uiThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext());
        }

        /// <summary>The UI thread's context, as the main looper's on Android: an await begun on the UI thread resumes there.</summary>
        sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsUiThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    Host.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }

        public static void Post(Action action) { PostDelayed(action, 0); }

        public static void PostDelayed(Action action, long delayMillis)
        {
            lock (gate) queue.Add((DateTime.UtcNow.AddMilliseconds(Math.Max(0, delayMillis)), action));
            Posted?.Invoke();
        }

        internal static bool Remove(Action action)
        {
            lock (gate) return queue.RemoveAll(q => q.action == action) > 0;
        }

        /// <summary>Runs on the UI thread now when called from it, else queues it.</summary>
        public static void RunOnUi(Action action)
        {
            if (IsUiThread) action(); else Post(action);
        }

        /// <summary>Runs every queued action that is due; returns how many ran.</summary>
        public static int Pump()
        {
            if (uiThreadId < 0) BecomeUiThread();
            int n = 0;
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    var now = DateTime.UtcNow;
                    var i = queue.FindIndex(q => q.due <= now);
                    if (i >= 0) { next = queue[i].action; queue.RemoveAt(i); }
                }
                if (next == null) break;
                n++;
                try { next(); }
                catch (Exception ex)
                {
                    lock (Log) Log.Add("Uncaught on UI thread: " + ex);
                    try { Android.Runtime.AndroidEnvironment.RaiseThrowable(ex); } catch (Exception) { }
                    UncaughtException?.Invoke(ex);
                }
            }
            return n;
        }

        public static event Action<Exception> UncaughtException;

        /// <summary>Time until the next queued action is due, or null if the queue is empty.</summary>
        public static TimeSpan? NextDue
        {
            get
            {
                lock (gate)
                {
                    if (queue.Count == 0) return null;
                    var d = queue.Min(q => q.due) - DateTime.UtcNow;
                    return d < TimeSpan.Zero ? TimeSpan.Zero : d;
                }
            }
        }

        /// <summary>Pumps the UI queue until nothing is due within the horizon and the queue stays quiet.</summary>
        public static void PumpUntilIdle(TimeSpan horizon, TimeSpan maxWait)
        {
            var end = DateTime.UtcNow + maxWait;
            while (DateTime.UtcNow < end)
            {
                Pump();
                var next = NextDue;
                if (next == null || next > horizon)
                {
                    Thread.Sleep(50);
                    Pump();
                    next = NextDue;
                    if (next == null || next > horizon) return;
                }
                Thread.Sleep(next.Value > TimeSpan.FromMilliseconds(50) ? TimeSpan.FromMilliseconds(50) : next.Value);
            }
        }

        // ----- start -----

        /// <summary>Creates the app's [Application] class and runs its OnCreate.</summary>
        public static Application StartApplication(Type applicationType)
        {
            if (uiThreadId < 0) BecomeUiThread();
            System.IO.Directory.CreateDirectory(DataDir);
            if (ResourceClass == null) ResourceClass = applicationType.Assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null && t.GetNestedTypes().Any(n => n.Name == "Layout"));
            var app = (Application)Create(applicationType);
            Application = app;
            Android.App.Application.Context = app;
            app.OnCreate();
            return app;
        }

        internal static object Create(Type type)
        {
            var c = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (c != null) return c.Invoke(null);
            var c2 = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(k => k.GetParameters().Length == 2 && k.GetParameters()[0].ParameterType == typeof(IntPtr));
            if (c2 != null) return c2.Invoke(new object[] { IntPtr.Zero, Enum.ToObject(c2.GetParameters()[1].ParameterType, 0) });
            throw new InvalidOperationException("No constructor to create " + type.FullName);
        }

        /// <summary>Starts the activity marked MainLauncher (or the given type).</summary>
        public static void StartLauncher(Type activityType)
        {
            var intent = new Intent(Application, activityType);
            intent.SetAction(Intent.ActionMain);
            Application.StartActivity(intent);
        }

        public static Type FindLauncher(Assembly app)
        {
            return app.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));
        }

        // ----- activities -----

        internal static void LaunchActivity(Context from, Intent intent, int requestCode, Bundle options)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                lock (gate) { OutgoingIntents.Add(intent); pendingReplies[intent] = (from as Activity, requestCode); }
                // The phone's app that answers (camera, gallery) covers the caller until it replies, as on Android:
                // the caller pauses and stops now, and comes back after its result (Reply).
                if (requestCode >= 0 && from is Activity covered) Post(() => { if (covered == TopActivity && !covered.IsFinishing) { covered.CallPause(); covered.CallStop(); } });
                return;
            }
            var caller = from as Activity;
            Post(() => DoLaunch(caller, intent, type, requestCode));
        }

        static void DoLaunch(Activity caller, Intent intent, Type type, int requestCode)
        {
            var flags = intent.Flags;
            var attr = (ActivityAttribute)Attribute.GetCustomAttribute(type, typeof(ActivityAttribute));
            // The manifest's launch mode acts as the matching intent flags (singleTop, singleTask brings the existing one forward).
            if (attr != null && attr.LaunchMode == Android.Content.PM.LaunchMode.SingleTop) flags |= ActivityFlags.SingleTop;
            if (attr != null && (attr.LaunchMode == Android.Content.PM.LaunchMode.SingleTask || attr.LaunchMode == Android.Content.PM.LaunchMode.SingleInstance)
                && Activities.Any(a => a.GetType() == type && !a.destroyed)) flags |= ActivityFlags.ClearTop | ActivityFlags.SingleTop;
            if ((flags & ActivityFlags.ClearTask) != 0)
            {
                foreach (var a in Activities.ToList()) a.Finish();
                DrainFinishing();
            }
            else if ((flags & ActivityFlags.ClearTop) != 0 || (flags & ActivityFlags.SingleTop) != 0)
            {
                var existing = Activities.LastOrDefault(a => a.GetType() == type && !a.destroyed);
                if (existing != null && ((flags & ActivityFlags.ClearTop) != 0 || existing == TopActivity))
                {
                    foreach (var a in Activities.SkipWhile(a => a != existing).Skip(1).ToList()) a.Finish();
                    DrainFinishing();
                    if ((flags & ActivityFlags.SingleTop) != 0 || existing == TopActivity)
                    {
                        existing.CallNewIntent(intent);
                        return;
                    }
                    existing.Finish();
                    DrainFinishing();
                }
            }
            var below = TopActivity;
            var activity = (Activity)Create(type);
            activity.Attach(Application, intent, caller, requestCode);
            if (below != null) below.CallPause();
            lock (gate) Activities.Add(activity);
            activity.CallCreate();
            if (activity.IsFinishing) { DrainFinishing(); if (below != null && !below.IsFinishing && TopActivity == below) below.CallStartResume(); return; }
            activity.CallStartResume();
            if (below != null && below != TopActivity)
            {
                below.CallStop();
                // A no-history activity leaves the stack once another is on top of it.
                var belowAttr = (ActivityAttribute)Attribute.GetCustomAttribute(below.GetType(), typeof(ActivityAttribute));
                if ((belowAttr != null && belowAttr.NoHistory) || (below.Intent != null && (below.Intent.Flags & ActivityFlags.NoHistory) != 0)) below.Finish();
            }
            DrainFinishing();
        }

        static readonly Dictionary<Intent, (Activity caller, int requestCode)> pendingReplies = new Dictionary<Intent, (Activity, int)>();

        /// <summary>Answers an intent that left the app (a picked picture, a taken photo, a chosen file): the
        /// activity that started it for a result gets OnActivityResult with the host's result and data.</summary>
        public static bool Reply(Intent outgoing, Result result, Intent data)
        {
            (Activity caller, int requestCode) r;
            lock (gate) { if (!pendingReplies.TryGetValue(outgoing, out r)) return false; pendingReplies.Remove(outgoing); }
            if (r.caller == null || r.requestCode < 0 || r.caller.destroyed) return false;
            Post(() => { r.caller.CallActivityResult(r.requestCode, result, data); if (r.caller == TopActivity && !r.caller.IsFinishing) r.caller.CallRestartResume(); });
            return true;
        }

        /// <summary>The host taps a notification: its pending intent runs.</summary>
        public static void TapNotification(Notification n) { n?.ContentIntent?.Send(); Pump(); }

        /// <summary>The views shown now (dialog or top activity), after the layout pass, depth first.</summary>
        public static List<View> ShownViews()
        {
            var root = ScreenRoot;
            if (root == null) return new List<View>();
            // The activity under a dialog is laid out too (its lists bind their rows), as on a phone.
            if (TopDialog != null) TopActivity?.Window?.DecorView?.Layout();
            root.Layout();
            return root.DescendantsAndSelf().Concat(ActionBarViews()).Where(v => v.IsShown).ToList();
        }

        /// <summary>The action views of the top activity's shown menu items: on a phone they stand in its action bar.</summary>
        static IEnumerable<View> ActionBarViews() => TopDialog == null && TopActivity?.OptionsMenu is MenuImpl m ? m.Items.Where(i => i.IsVisible && i.ActionView != null).SelectMany(i => i.ActionView.DescendantsAndSelf()) : Enumerable.Empty<View>();

        /// <summary>The screen as text lines: the top activity, its shown views (id name, type, text or
        /// state), and an open dialog.</summary>
        public static List<string> DescribeScreen()
        {
            var lines = new List<string>();
            var top = TopActivity;
            lines.Add("activity: " + (top == null ? "(none)" : top.GetType().FullName + (top.Title != null ? " \"" + top.Title + "\"" : "")));
            var d = TopDialog;
            if (d != null) lines.Add("dialog: " + d.Describe());
            foreach (var v in ShownViews())
            {
                if (v.GetType() == typeof(Android.Widget.FrameLayout) || v.GetType() == typeof(Android.Widget.LinearLayout) || v.GetType() == typeof(Android.Widget.RelativeLayout)) continue;
                if (v is Xamarin.Forms.Platform.Android.IVisualElementRenderer && !(v.Tag is FormsName)) continue;
                var name = ResourceTable.NameOf(v.Id) ?? (v.Tag as FormsName)?.Name ?? (v.Id == -1 ? "-" : v.Id.ToString());
                var state = v.ToString();
                var i = state.IndexOf(' ');
                lines.Add("  " + name + " " + v.GetType().Name + (i > 0 ? state.Substring(i) : "") + (v.Enabled ? "" : " (disabled)"));
            }
            return lines;
        }

        internal static void ActivityFinished(Activity a)
        {
            Post(DrainFinishing);
        }

        internal static void DrainFinishing()
        {
            while (true)
            {
                Activity f;
                lock (gate) f = Activities.LastOrDefault(a => a.IsFinishing && !a.destroyed);
                if (f == null) return;
                bool wasTop = f == TopActivity;
                // As on Android: the finishing activity pauses, the one below gets its result and
                // comes back, and only then does the finishing one stop and go (so the app never
                // looks as if it went to the background between two of its own screens).
                f.CallPause();
                lock (gate) Activities.Remove(f);
                var top = TopActivity;
                if (f.resultTo != null && !f.resultTo.destroyed && f.requestCode >= 0)
                    f.resultTo.CallActivityResult(f.requestCode, f.resultCode, f.resultData);
                if (wasTop && top != null && !top.IsFinishing) top.CallRestartResume();
                f.CallStop();
                f.CallDestroy();
            }
        }

        /// <summary>The back key on the top activity (or its open dialog).</summary>
        public static void Back()
        {
            var d = TopDialog;
            if (d != null) { d.OnBackPressed(); Pump(); return; }
            var top = TopActivity;
            if (top == null) return;
            top.OnBackPressed();
            Pump();
        }

        /// <summary>Selects an item of the top activity's options menu.</summary>
        public static bool Menu(int itemId)
        {
            var top = TopActivity;
            if (top == null) return false;
            var item = top.OptionsMenu?.FindItem(itemId);
            if (item == null && itemId != Android.Resource.Id.Home) return false;
            if (item == null) item = new Android.Views.MenuItemImpl(itemId, "Home");
            // An item shown as an action view is its view on the action bar: a finger taps the view, not the item.
            if (item.ActionView != null) { Tap(item.ActionView); return true; }
            var handled = top.CallOptionsItemSelected(item);
            Pump();
            return handled;
        }

        // ----- services and broadcasts -----

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = intent.ComponentType;
            if (type == null) { lock (gate) OutgoingIntents.Add(intent); return null; }
            Post(() =>
            {
                var s = Services.FirstOrDefault(x => x.GetType() == type);
                if (s == null)
                {
                    s = (Service)Create(type);
                    s.AttachBase(Application);
                    lock (gate) Services.Add(s);
                    s.OnCreate();
                }
                s.startId++;
                s.OnStartCommand(intent, StartCommandFlags.None, s.startId);
                if (s is IntentService)
                    ((IntentService)s).RunWork(intent);
            });
            return new ComponentName(from, type);
        }

        internal static bool StopService(Type type)
        {
            var s = Services.FirstOrDefault(x => x.GetType() == type);
            if (s == null) return false;
            lock (gate) Services.Remove(s);
            Post(() => s.OnDestroy());
            return true;
        }

        internal static void StopService(Service s)
        {
            lock (gate) { if (!Services.Remove(s)) return; }
            Post(() => s.OnDestroy());
        }

        internal static void Register(BroadcastReceiver r, IntentFilter f, bool local)
        {
            lock (gate) Receivers.Add((r, f, local));
        }

        internal static void Unregister(BroadcastReceiver r, bool local)
        {
            lock (gate) Receivers.RemoveAll(x => x.receiver == r && x.local == local);
        }

        internal static void SendBroadcast(Context from, Intent intent, bool local)
        {
            List<BroadcastReceiver> targets;
            lock (gate) targets = Receivers.Where(x => x.local == local && x.filter.Matches(intent)).Select(x => x.receiver).ToList();
            if (intent.ComponentType != null && typeof(BroadcastReceiver).IsAssignableFrom(intent.ComponentType))
                targets.Add((BroadcastReceiver)Create(intent.ComponentType));
            foreach (var r in targets)
                Post(() => r.OnReceive(Application, intent));
        }

        /// <summary>Delivers a broadcast sent from outside the app (e.g. boot completed, a manifest receiver).</summary>
        public static void Broadcast(Intent intent) { SendBroadcast(Application, intent, false); }

        // ----- what the app shows -----

        internal static void AddToast(string text) { lock (gate) Toasts.Add(text); }
        internal static void AddNotification(Notification n) { lock (gate) Notifications.Add(n); }
        internal static void DialogShown(Dialog d) { lock (gate) { if (!OpenDialogs.Contains(d)) OpenDialogs.Add(d); } }
        internal static void DialogGone(Dialog d) { lock (gate) OpenDialogs.Remove(d); }
        /// <summary>The last open dialog of the top activity: a screen opened on top covers its opener's dialogs.</summary>
        public static Dialog TopDialog { get { lock (gate) return OpenDialogs.LastOrDefault(d => !(d.Context is Activity a) || a == TopActivity); } }

        /// <summary>The root view of what is on screen: the top dialog's, else the top activity's.</summary>
        public static View ScreenRoot
        {
            get
            {
                var d = TopDialog;
                if (d != null && d.ContentRoot != null) return d.ContentRoot;
                return TopActivity?.Window?.DecorView;
            }
        }

        // ----- input -----

        /// <summary>Finds a shown view by its id name (Resource.Id) in the dialog or the top activity.</summary>
        public static View FindView(string idName)
        {
            var root = ScreenRoot;
            if (root == null) return null;
            root.Layout();
            // ID#N: the Nth shown view of that id (from 1), as in a list's rows.
            var hash = idName.LastIndexOf('#');
            if (hash > 0 && int.TryParse(idName.Substring(hash + 1), out var nth))
            {
                var nthId = ResourceTable.IdOf("Id", idName.Substring(0, hash));
                return root.Descendants().Where(v => v.Id == nthId && v.IsShown).Skip(nth - 1).FirstOrDefault();
            }
            var id = ResourceTable.IdOf("Id", idName);
            if (id != 0) { var v = root.Descendants().Concat(ActionBarViews()).FirstOrDefault(d => d.Id == id && d.IsShown); if (v != null) return v; }
            return root.Descendants().FirstOrDefault(v => v.IsShown && (v.Tag?.ToString() == idName || (v is Android.Widget.TextView t && t.Text == idName)));
        }

        public static void Tap(View v) { if (!v.PerformClick() && v.Enabled && !(v is Android.Widget.CompoundButton)) TapThrough(v); Pump(); }
        /// <summary>A tap on a view that takes no clicks goes, as Android's touch dispatch sends it, to the
        /// nearest ancestor that does: a view with click handlers, or the list whose row holds it.</summary>
        static void TapThrough(View v, bool longPress = false)
        {
            for (View row = v, p = v.Parent as View; p != null; row = p, p = p.Parent as View)
            {
                if (p is Android.Widget.AdapterView av)
                {
                    if (av is Android.Widget.Spinner) return;
                    int i = av.IndexOfChild(row);
                    if (av is Android.Widget.ListView lv && !(av is Android.Widget.ExpandableListView)) i -= lv.HeaderViewsCount;
                    if (i >= 0) { if (longPress) av.PerformItemLongClick(i); else av.PerformItemClick(i); }
                    return;
                }
                if (longPress && (p.HasOnLongClickListeners || p.HasOnClickListeners)) { p.PerformLongClick(); return; }
                if (p.HasOnClickListeners) { p.PerformClick(); return; }
            }
        }
        /// <summary>A long press not taken by the view (nor its clicks) goes up as a tap does.</summary>
        public static void LongTap(View v) { if (!v.PerformLongClick() && v.Enabled && !v.HasOnClickListeners && !(v is Android.Widget.CompoundButton)) TapThrough(v, true); Pump(); }
        /// <summary>A finger's drag on a view (a map): down, a move, up, dispatched from the screen's root to the views
        /// holding it as Android's touch dispatch sends them; <paramref name="moved"/> is what the view does with the move.</summary>
        public static void Drag(View v, Action moved)
        {
            var top = TopDialog == null ? TopActivity : null;
            var root = ScreenRoot;
            long time = Android.OS.SystemClock.UptimeMillis();
            foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Move, MotionEventActions.Up })
            {
                var e = MotionEvent.Obtain(time, time, action, v.Width / 2f, v.Height / 2f, 0);
                e.Target = v;
                if (top != null) top.DispatchTouchEvent(e); else root?.DispatchTouchEvent(e);
                if (action == MotionEventActions.Move) moved();
                Pump();
            }
        }
        public static void TypeText(View v, string text)
        {
            if (v is Android.Widget.TextView t) { t.RequestFocus(); t.Text = text; }
            Pump();
        }
        public static void Editor(View v, Android.Views.InputMethods.ImeAction action)
        {
            if (v is Android.Widget.TextView t) t.OnEditorActionDone(action);
            Pump();
        }
        /// <summary>Picks item N of a list, spinner, recycler view, pager or tab layout; false (nothing picked) when it has no item N.</summary>
        public static bool Item(View v, int position)
        {
            int? count = v is Android.Widget.ExpandableListView el ? RowCount(el)
                : v is Android.Widget.AdapterView av0 ? av0.Count
                : v is AndroidX.RecyclerView.Widget.RecyclerView rv0 ? rv0.GetAdapter()?.ItemCount ?? 0
                : v is AndroidX.ViewPager.Widget.ViewPager vp0 ? vp0.Adapter?.Count ?? 0
                : v is Google.Android.Material.Tabs.TabLayout tl0 ? tl0.TabCount
                : v is Android.Widget.RadioGroup rg0 ? rg0.Descendants().OfType<Android.Widget.RadioButton>().Count() : (int?)null;
            if (position < 0 || position >= count) return false;
            if (v is Android.Widget.Spinner sp) sp.SetSelection(position);
            else if (v is Android.Widget.AdapterView av) av.PerformItemClick(position);
            else if (v is AndroidX.RecyclerView.Widget.RecyclerView rv) rv.TapRow(position);
            else if (v is AndroidX.ViewPager.Widget.ViewPager vp) vp.CurrentItem = position;
            else if (v is Google.Android.Material.Tabs.TabLayout tl) tl.GetTabAt(position)?.Select();
            else if (v is Android.Widget.RadioGroup rg) rg.CheckChild(position);
            Pump();
            return true;
        }
        /// <summary>An expandable list's flat rows (groups and the open groups' children), laid out.</summary>
        static int RowCount(Android.Widget.ExpandableListView el) { el.Layout(); return el.ChildCount; }
        public static void DialogButton(DialogButtonType which)
        {
            var d = TopDialog;
            if (d != null) d.Press(which);
            Pump();
        }
        public static void DialogItem(int which)
        {
            var d = TopDialog;
            if (d != null) d.PressItem(which);
            Pump();
        }
    }
}
