// Stand-in for Android.App.Activity of Mono.Android (stubs/Android): the stand-in host creates it from
// an intent and runs its lifecycle (OnCreate/OnStart/OnResume, OnPause/OnStop/OnDestroy); its content
// view is built from the app's layout XML; menus, results and permission requests reach the
// app's overrides.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// Imitates Android's Activity for a host that drives it. The host attaches it and then calls
    /// the Call methods, which set the created, started and resumed flags, run the app's overrides,
    /// notify the application's callbacks and move the fragment manager to the matching state.
    /// Finishing, launching, posting and dialogs go back through Host.
    /// </summary>
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Activity : ContextThemeWrapper
    {
        Intent intent;
        Window window;
        ActionBar actionBar;
        internal bool destroyed, finishing, created, started, resumed;
        internal bool inOnCreate;
        internal readonly List<Action> afterOnCreate = new List<Action>();
        internal Activity resultTo;
        internal int requestCode = -1;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;
        MenuImpl optionsMenu;
        AndroidX.Fragment.App.FragmentManager fragmentManager;

        public Activity() { }
        protected Activity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal void Attach(Application app, Intent intent, Activity caller, int requestCode)
        {
            AttachBase(app);
            this.intent = intent;
            if (requestCode >= 0 && caller != null)
            {
                resultTo = caller;
                this.requestCode = requestCode;
            }
        }

        // ----- lifecycle calls made by the host -----
        internal void CallCreate()
        {
            created = true;
            Host.Application?.Dispatch(c => c.OnActivityCreated(this, null));
            inOnCreate = true;
            // OnCreate and OnPostCreate always get a null bundle here, and this class never calls
            // OnSaveInstanceState or OnRestoreInstanceState. Android passes saved state when it
            // recreates an activity.
            try { OnCreate(null); }
            finally { inOnCreate = false; }
            // Fragments made during OnCreate hear that the activity is created once it returns.
            var waiting = afterOnCreate.ToList();
            afterOnCreate.Clear();
            foreach (var a in waiting) a();
            if (!finishing) OnPostCreate(null);
        }
        internal void CallStartResume()
        {
            if (!started) { started = true; OnStart(); Host.Application?.Dispatch(c => c.OnActivityStarted(this)); FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Started); }
            if (!resumed)
            {
                resumed = true;
                OnResume();
                OnPostResume();
                Host.Application?.Dispatch(c => c.OnActivityResumed(this));
                FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Resumed);
                if (optionsMenu == null) BuildMenu();
            }
        }
        internal void CallRestartResume()
        {
            if (!started) { OnRestart(); }
            CallStartResume();
        }
        internal void CallPause()
        {
            if (!resumed) return;
            resumed = false;
            FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Started);
            OnPause();
            Host.Application?.Dispatch(c => c.OnActivityPaused(this));
        }
        internal void CallStop()
        {
            if (!started) return;
            started = false;
            FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Created);
            OnStop();
            Host.Application?.Dispatch(c => c.OnActivityStopped(this));
        }
        internal void CallDestroy()
        {
            if (destroyed) return;
            destroyed = true;
            FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Destroyed);
            foreach (var d in Host.OpenDialogs.Where(d => d.Context == this).ToList()) Host.DialogGone(d);
            OnDestroy();
            Host.Application?.Dispatch(c => c.OnActivityDestroyed(this));
        }
        internal void CallActivityResult(int code, Result result, Intent data)
        {
            // A result a fragment asked for goes to the fragment; the activity sees it under a code with the
            // fragment's mark in the high 16 bits, as on Android, so it is not taken for its own request.
            var toFragment = FragmentManagerInternal?.DispatchActivityResult(code, result, data) ?? false;
            OnActivityResult(toFragment ? (1 << 16) | code : code, result, data);
        }
        internal void CallNewIntent(Intent i) { OnNewIntent(i); intent = intent ?? i; CallStartResume(); }
        internal bool CallOptionsItemSelected(IMenuItem item)
        {
            if (item is MenuItemImpl mi && mi.clickListener != null && mi.clickListener.OnMenuItemClick(item)) return true;
            if (OnOptionsItemSelected(item)) return true;
            return FragmentManagerInternal?.DispatchOptionsItemSelected(item) ?? false;
        }
        void BuildMenu()
        {
            optionsMenu = new MenuImpl();
            if (OnCreateOptionsMenu(optionsMenu)) { FragmentManagerInternal?.DispatchCreateOptionsMenu(optionsMenu, MenuInflater); OnPrepareOptionsMenu(optionsMenu); }
            else optionsMenu = new MenuImpl();
        }
        /// <summary>The options menu as the app built it (null before the activity first resumed).</summary>
        public IMenu OptionsMenu => optionsMenu;
        internal virtual AndroidX.Fragment.App.FragmentManager FragmentManagerInternal => fragmentManager;

        // ----- overridable lifecycle -----
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnUserLeaveHint() { }
        protected virtual void OnTitleChanged(Java.Lang.ICharSequence title, Android.Graphics.Color color) { }
        protected virtual Dialog OnCreateDialog(int id) => null;
        protected virtual Dialog OnCreateDialog(int id, Bundle args) => OnCreateDialog(id);
        protected virtual void OnPrepareDialog(int id, Dialog dialog) { }
        protected virtual void OnPrepareDialog(int id, Dialog dialog, Bundle args) => OnPrepareDialog(id, dialog);
        public virtual View OnCreateView(string name, Context context, Android.Util.IAttributeSet attrs) => null;
        public virtual View OnCreateView(View parent, string name, Context context, Android.Util.IAttributeSet attrs) => OnCreateView(name, context, attrs);
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home && ParentActivityIntent != null) { OnNavigateUp(); return true; }
            return false;
        }
        public virtual void OnOptionsMenuClosed(IMenu menu) { }
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;
        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item) => OnOptionsItemSelected(item);
        public virtual void OnBackPressed()
        {
            if (FragmentManagerInternal != null && FragmentManagerInternal.BackStackEntryCount > 0) { FragmentManagerInternal.PopBackStack(); return; }
            Finish();
        }
        public virtual bool OnNavigateUp() { Finish(); return true; }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back) { OnBackPressed(); return true; }
            return false;
        }
        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e) => false;
        /// <summary>
        /// Unlike Android, the key goes straight to OnKeyDown or OnKeyUp without passing through
        /// the window's views first, and OnUserInteraction is not called.
        /// </summary>
        public virtual bool DispatchKeyEvent(KeyEvent e) => e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        /// <summary>As Android's: the window's views first, then the activity's own OnTouchEvent.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent e) => Window.DecorView.DispatchTouchEvent(e) || OnTouchEvent(e);
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnUserInteraction() { }
        public virtual void OnLowMemory() { }
        public virtual void OnTrimMemory(TrimMemory level) { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnDetachedFromWindow() { }
        public virtual void OnAttachFragment(AndroidX.Fragment.App.Fragment fragment) { }
        public virtual void OnContentChanged() { }
        public virtual void OnActionModeStarted(ActionMode mode) { }
        public virtual void OnActionModeFinished(ActionMode mode) { }

        // ----- state -----
        public virtual Intent Intent { get => intent; set => intent = value; }
        public Window Window => window ?? (window = new Window(this));
        public IWindowManager WindowManager => WindowManagerImpl.Instance;
        public virtual ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar(this));
        public virtual MenuInflater MenuInflater => new MenuInflater(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public View CurrentFocus => Window.CurrentFocus;
        public bool IsFinishing => finishing;
        public bool IsDestroyed => destroyed;
        /// <summary>
        /// Always false in this stub, even while Recreate runs; Android reports true during a
        /// configuration-driven recreation.
        /// </summary>
        public bool IsChangingConfigurations => false;
        public bool IsTaskRoot => Host.Activities.FirstOrDefault(a => !a.destroyed) == this;
        /// <summary>
        /// A fixed task id of 1 for every activity here.
        /// </summary>
        public int TaskId => 1;
        public Application Application => Host.Application;
        /// <summary>
        /// Always null in this stub.
        /// </summary>
        public Activity Parent => null;
        public ComponentName CallingActivity => resultTo == null ? null : new ComponentName(this, resultTo.GetType());
        public ComponentName ComponentName => new ComponentName(this, GetType());
        /// <summary>
        /// Gives the full type name including its namespace, whereas Android gives the class name
        /// with the package prefix removed.
        /// </summary>
        public string LocalClassName => GetType().FullName;
        public string Title { get => title ?? ResourceTitle(); set { title = value; OnTitleChanged(new Java.Lang.String(value ?? ""), Android.Graphics.Color.Black); } }
        string title;
        string ResourceTitle()
        {
            var a = (ActivityAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ActivityAttribute));
            return a?.Label == null ? null : ResourceTable.Text(a.Label);
        }
        public Java.Lang.ICharSequence TitleFormatted { get => new Java.Lang.String(Title ?? ""); set => Title = value?.ToString(); }
        public void SetTitle(int titleId) { Title = GetString(titleId); }
        public ScreenOrientation RequestedOrientation { get; set; }
        public AndroidX.Fragment.App.FragmentManager SupportFragmentManager => FragmentManager;
        public virtual AndroidX.Fragment.App.FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = NewFragmentManager());
        /// <summary>A fragment manager first asked for after the activity started or resumed is at the activity's state, as Android's is.</summary>
        AndroidX.Fragment.App.FragmentManager NewFragmentManager()
        {
            var m = new AndroidX.Fragment.App.FragmentManager(this);
            if (resumed) m.current = AndroidX.Fragment.App.FragmentState.Resumed;
            else if (started) m.current = AndroidX.Fragment.App.FragmentState.Started;
            return m;
        }
        public Intent ParentActivityIntent
        {
            get
            {
                var a = (ActivityAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ActivityAttribute));
                return a?.ParentActivity == null ? null : new Intent(this, a.ParentActivity);
            }
        }
        public Android.Media.Stream VolumeControlStream { get; set; }
        public View ContentView => Window.Content.GetChildAt(0);

        // ----- content -----
        public virtual void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content, true);
            OnContentChanged();
        }
        public virtual void SetContentView(View view) { Window.SetContentView(view); OnContentChanged(); }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; SetContentView(view); }
        public virtual void AddContentView(View view, ViewGroup.LayoutParams p) { view.LayoutParameters = p; Window.Content.AddView(view); }
        public virtual View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public bool RequestWindowFeature(WindowFeatures f) => true;
        public void SetFinishOnTouchOutside(bool finish) { }
        public void RegisterForContextMenu(View view) { view.LongClickable = true; }
        /// <summary>
        /// Does nothing in this stub; Android removes the view's context-menu listener.
        /// </summary>
        public void UnregisterForContextMenu(View view) { }
        /// <summary>
        /// As Android's View.ShowContextMenu: a view inside a list shows the list's context menu for its row (the list
        /// as the view, the row's menu info); the menu shows as a list dialog, and the item picked goes to
        /// OnContextItemSelected.
        /// </summary>
        public void OpenContextMenu(View view)
        {
            View target = view;
            IContextMenuContextMenuInfo info = null;
            for (View child = view, parent = view?.Parent as View; parent != null; child = parent, parent = parent.Parent as View)
            {
                if (parent is Android.Widget.ExpandableListView list)
                {
                    var packed = list.GetExpandableListPosition(list.IndexOfChild(child));
                    int group = Android.Widget.ExpandableListView.GetPackedPositionGroup(packed), row = Android.Widget.ExpandableListView.GetPackedPositionChild(packed);
                    var adapter = list.ExpandableListAdapter;
                    long id = adapter == null ? 0 : row < 0 ? adapter.GetGroupId(group) : adapter.GetChildId(group, row);
                    info = new Android.Widget.ExpandableListView.ExpandableListContextMenuInfo(child, packed, id);
                    target = list;
                    break;
                }
                if (parent is Android.Widget.AdapterView adapterView)
                {
                    int position = adapterView.IndexOfChild(child);
                    info = new Android.Widget.AdapterView.AdapterContextMenuInfo(child, position, adapterView.GetItemIdAtPosition(position));
                    target = adapterView;
                    break;
                }
            }
            var menu = new MenuImpl();
            OnCreateContextMenu(menu, target, info);
            var items = menu.Items.Where(i => i.IsVisible).ToList();
            if (items.Count == 0) return;
            foreach (var item in items) item.MenuInfo = info;
            new AlertDialog.Builder(this).SetItems(items.Select(i => i.Title).ToArray(), (s, e) =>
            {
                if (items[e.Which].IsEnabled) OnContextItemSelected(items[e.Which]);
            }).Show();
        }
        /// <summary>
        /// Both are empty here, so nothing opens or closes; on Android they show or hide the
        /// options menu.
        /// </summary>
        public void OpenOptionsMenu() { }
        public void CloseOptionsMenu() { }
        // As on Android, the menu is rebuilt later on the UI thread (after fragment transactions committed before).
        public virtual void InvalidateOptionsMenu() { Host.Post(() => { if (!destroyed) BuildMenu(); }); }
        public void SupportInvalidateOptionsMenuInternal() => InvalidateOptionsMenu();
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public void SetRequestedOrientation(ScreenOrientation o) { RequestedOrientation = o; }
        public void SetVolumeControlStream(Android.Media.Stream s) { VolumeControlStream = s; }
        readonly System.Collections.Generic.Dictionary<int, Dialog> managedDialogs = new System.Collections.Generic.Dictionary<int, Dialog>();
        public void ShowDialog(int id)
        {
            if (!managedDialogs.TryGetValue(id, out var d) || d == null) managedDialogs[id] = d = OnCreateDialog(id, null);
            if (d == null) return;
            OnPrepareDialog(id, d, null);
            d.Show();
        }
        public void DismissDialog(int id) { if (managedDialogs.TryGetValue(id, out var d)) d?.Dismiss(); }
        public void RemoveDialog(int id) { if (managedDialogs.TryGetValue(id, out var d)) { d?.Dismiss(); managedDialogs.Remove(id); } }
        public void SetProgressBarIndeterminateVisibility(bool visible) { }
        public ISharedPreferences GetPreferences(FileCreationMode mode) => GetSharedPreferences(GetType().Name, mode);

        // ----- navigation -----
        public virtual void Finish()
        {
            if (finishing) return;
            finishing = true;
            Host.ActivityFinished(this);
        }
        public void FinishAffinity()
        {
            foreach (var a in Host.Activities.ToList()) a.Finish();
        }
        public void FinishAndRemoveTask() => FinishAffinity();
        public void FinishActivity(int requestCode)
        {
            foreach (var a in Host.Activities.Where(a => a.resultTo == this && a.requestCode == requestCode).ToList()) a.Finish();
        }
        /// <summary>
        /// Returns true without moving anything; Android returns whether the task was actually
        /// moved.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot) => true;
        /// <summary>
        /// Unlike Android, which destroys this instance and builds a new one, the same object is
        /// paused, stopped and put through OnCreate again. OnDestroy is not called, and fields
        /// other than the fragment manager, menu, window and created flag are kept.
        /// </summary>
        public virtual void Recreate()
        {
            Host.Post(() =>
            {
                if (destroyed) return;
                CallPause(); CallStop();
                FragmentManagerInternal?.MoveTo(AndroidX.Fragment.App.FragmentState.Destroyed);
                fragmentManager = null;
                optionsMenu = null;
                window = null;
                created = false;
                CallCreate();
                CallStartResume();
            });
        }
        public void SetResult(Result resultCode) { this.resultCode = resultCode; resultData = null; }
        public void SetResult(Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            Host.LaunchActivity(this, intent, requestCode, null);
        }
        /// <summary>
        /// The options bundle is ignored.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => StartActivityForResult(intent, requestCode);
        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);
        /// <summary>
        /// Ignores upIntent and only finishes this activity; Android finishes back to the activity
        /// named by upIntent, or starts it.
        /// </summary>
        public bool NavigateUpTo(Intent upIntent) { Finish(); return true; }
        public bool ShouldUpRecreateTask(Intent targetIntent) => false;
        public void StartActivities(Intent[] intents) { foreach (var i in intents) StartActivity(i); }

        public void RunOnUiThread(Action action) => Host.RunOnUi(action);
        public void RunOnUiThread(Java.Lang.IRunnable action) => Host.RunOnUi(action.Run);

        // ----- permissions -----
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Host.Post(() =>
            {
                var results = PermissionState.Request(permissions);
                if (!destroyed) { FragmentManagerInternal?.DispatchRequestPermissionsResult(requestCode, permissions, results); OnRequestPermissionsResult(requestCode, permissions, results); }
            });
        }
        /// <summary>
        /// Always false here; Android can return true after an earlier denial.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        public override string ToString() => GetType().Name;
    }

    public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }
}
