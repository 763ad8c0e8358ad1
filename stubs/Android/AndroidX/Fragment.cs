// Stand-in for AndroidX.Fragment.App (stubs/Android): fragments added to their activity through the
// fragment manager get their lifecycle calls (attach, create, create view, start, resume, and back
// down) in step with the activity; the back stack pops on Back; dialog fragments show as dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public enum FragmentState { Initial = 0, Attached = 1, Created = 2, ViewCreated = 3, Started = 4, Resumed = 5, Destroyed = -1 }

    public class Fragment : Java.Lang.Object, Android.Content.IComponentCallbacks
    {
        internal FragmentState state = FragmentState.Initial;
        internal FragmentManager manager;
        internal int containerId;
        internal ViewGroup container;
        Bundle arguments;
        View view;
        FragmentManager childManager;

        public Fragment() { }
        public Fragment(int contentLayoutId) { layoutId = contentLayoutId; }
        protected Fragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        readonly int layoutId;

        public Bundle Arguments { get => arguments; set => arguments = value; }
        public Activity Activity => manager?.activity;
        public FragmentActivity RequireActivity() => (FragmentActivity)Activity ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to an activity.");
        public Context Context => manager?.activity;
        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to a context.");
        public virtual View View => view;
        public View RequireView() => view ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " did not return a View from onCreateView()");
        public Android.Content.Res.Resources Resources => RequireContext().Resources;
        public FragmentManager FragmentManager => manager;
        public FragmentManager ParentFragmentManager => manager;
        /// <summary>
        /// Returns null when the fragment has no manager, where AndroidX throws
        /// IllegalStateException.
        /// </summary>
        public FragmentManager RequireFragmentManager() => manager;
        public FragmentManager ChildFragmentManager => childManager ?? (childManager = new FragmentManager(manager?.activity) { parentFragment = this });
        public Fragment ParentFragment => manager?.parentFragment;
        public string Tag { get; internal set; }
        public int Id => containerId;
        public bool IsAdded => manager != null && state > FragmentState.Initial;
        public bool IsDetached { get; private set; }
        public bool IsRemoving { get; internal set; }
        public bool IsVisible => IsAdded && !IsHidden && view != null && view.IsShown;
        public bool IsHidden { get; internal set; }
        public bool IsResumed => state == FragmentState.Resumed;
        /// <summary>
        /// Always false here, unlike AndroidX, where this turns true once the fragment's state has
        /// been saved.
        /// </summary>
        public bool IsStateSaved => false;
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; set; }
        public virtual bool UserVisibleHint { get; set; } = true;
        public bool MenuVisibility { get; private set; } = true;
        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);
        public Fragment TargetFragment { get; private set; }
        public int TargetRequestCode { get; private set; }
        public void SetTargetFragment(Fragment f, int requestCode) { TargetFragment = f; TargetRequestCode = requestCode; }
        public void SetHasOptionsMenu(bool hasMenu) { HasOptionsMenu = hasMenu; }
        public void SetMenuVisibility(bool visible) { MenuVisibility = visible; }
        public virtual void SetUserVisibleHint(bool isVisibleToUser) { UserVisibleHint = isVisibleToUser; }
        public string GetString(int resId) => ResourceTable.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => RequireContext().GetString(resId, formatArgs);
        public string GetText(int resId) => GetString(resId);
        public void StartActivity(Intent intent) => RequireContext().StartActivity(intent);
        public void StartActivity(Intent intent, Bundle options) => RequireContext().StartActivity(intent, options);
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            manager.resultFragments[requestCode] = this;
            Activity.StartActivityForResult(intent, requestCode);
        }
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            manager.resultFragments[requestCode] = this;
            Activity.RequestPermissions(permissions, requestCode);
        }
        /// <summary>
        /// Always false in this stub; AndroidX asks the host activity whether a rationale should be
        /// shown.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;
        /// <summary>
        /// Does nothing here; AndroidX sets this fragment as the view's context menu listener.
        /// </summary>
        public void RegisterForContextMenu(View v) { }

        // ----- lifecycle -----
        public virtual void OnAttach(Context context) { }
        [Obsolete] public virtual void OnAttach(Activity activity) { }
        public virtual void OnAttachFragment(Fragment childFragment) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => layoutId != 0 ? inflater.Inflate(layoutId, container, false) : null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        public virtual void OnLowMemory() { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual void OnPrepareOptionsMenu(IMenu menu) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        bool activityCreated;
        readonly List<Action> afterActivityCreated = new List<Action>();
        void ActivityCreated()
        {
            OnActivityCreated(null); OnViewStateRestored(null);
            activityCreated = true;
            foreach (var a in afterActivityCreated.ToList()) a();
            afterActivityCreated.Clear();
        }

        internal void MoveTo(FragmentState target)
        {
            var act = manager?.activity;
            while (state != target)
            {
                if (state >= 0 && target > state)
                {
                    switch (state)
                    {
                        case FragmentState.Initial:
                            state = FragmentState.Attached;
                            OnAttach((Context)act); OnAttach(act);
                            act?.OnAttachFragment(this);
                            break;
                        case FragmentState.Attached:
                            state = FragmentState.Created;
                            OnCreate(null);
                            break;
                        case FragmentState.Created:
                            state = FragmentState.ViewCreated;
                            var inflater = LayoutInflater.From(act);
                            inflater.ChildFragments = ChildFragmentManager;
                            if (container == null && containerId != 0 && containerId != -1) container = act?.FindViewById(containerId) as ViewGroup ?? manager?.parentFragment?.View?.FindViewById(containerId) as ViewGroup;
                            view = OnCreateView(inflater, container, null);
                            if (view != null)
                            {
                                if (container != null && view.Parent == null) container.AddView(view);
                                if (IsHidden) view.Visibility = ViewStates.Gone;
                                OnViewCreated(view, null);
                            }
                            // A child fragment (from its parent's layout) gets OnActivityCreated after its parent's, as on Android.
                            var parent = manager?.parentFragment;
                            if (parent != null && !parent.activityCreated) parent.afterActivityCreated.Add(ActivityCreated);
                            else if (act != null && act.inOnCreate) act.afterOnCreate.Add(ActivityCreated);
                            else ActivityCreated();
                            break;
                        case FragmentState.ViewCreated:
                            state = FragmentState.Started;
                            OnStart();
                            childManager?.MoveTo(FragmentState.Started);
                            break;
                        case FragmentState.Started:
                            state = FragmentState.Resumed;
                            OnResume();
                            childManager?.MoveTo(FragmentState.Resumed);
                            break;
                    }
                }
                else
                {
                    switch (state)
                    {
                        case FragmentState.Resumed: childManager?.MoveTo(FragmentState.Started); state = FragmentState.Started; OnPause(); break;
                        case FragmentState.Started: childManager?.MoveTo(FragmentState.ViewCreated); state = FragmentState.ViewCreated; OnStop(); break;
                        case FragmentState.ViewCreated:
                            childManager?.MoveTo(FragmentState.Destroyed);
                            state = FragmentState.Created;
                            activityCreated = false;
                            OnDestroyView();
                            if (view != null) (view.Parent as ViewGroup)?.RemoveView(view);
                            view = null;
                            break;
                        case FragmentState.Created: state = FragmentState.Attached; OnDestroy(); break;
                        case FragmentState.Attached: state = FragmentState.Initial; OnDetach(); if (target == FragmentState.Destroyed) { state = FragmentState.Destroyed; return; } break;
                        case FragmentState.Initial: state = target; return;
                        default: return;
                    }
                }
            }
        }
        internal void SetHiddenView(bool hidden)
        {
            IsHidden = hidden;
            if (view != null) view.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            OnHiddenChanged(hidden);
        }
        public override string ToString() => GetType().Name + (Tag != null ? "{" + Tag + "}" : "");
    }

    public class FragmentActivity : Activity
    {
        public FragmentActivity() { }
        /// <summary>
        /// The layout id is ignored here; AndroidX sets it as the content view when the activity is
        /// created.
        /// </summary>
        public FragmentActivity(int contentLayoutId) { }
        protected FragmentActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void SupportInvalidateOptionsMenu() => InvalidateOptionsMenu();
        /// <summary>
        /// Finishes at once with no exit transition, where AndroidX runs the transition first.
        /// </summary>
        public void SupportFinishAfterTransition() => Finish();
        public AndroidX.Lifecycle.Lifecycle Lifecycle { get; } = new AndroidX.Lifecycle.Lifecycle();
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity activity;
        internal Fragment parentFragment;
        internal readonly List<Fragment> fragments = new List<Fragment>();
        internal readonly List<BackStackRecord> backStack = new List<BackStackRecord>();
        internal readonly Dictionary<int, Fragment> resultFragments = new Dictionary<int, Fragment>();
        readonly List<IOnBackStackChangedListener> backStackListeners = new List<IOnBackStackChangedListener>();
        internal FragmentState current = FragmentState.Created;

        public FragmentManager(Activity activity) { this.activity = activity; }
        public IList<Fragment> Fragments => fragments.ToList();
        public int BackStackEntryCount => backStack.Count;
        public bool IsDestroyed => current == FragmentState.Destroyed;
        /// <summary>
        /// Always false here; AndroidX reports true after the host has saved its state.
        /// </summary>
        public bool IsStateSaved => false;
        public IBackStackEntry GetBackStackEntryAt(int index) => backStack[index];
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => f.containerId == id) ?? fragments.Select(f => f.ChildFragmentManagerIfAny()?.FindFragmentById(id)).FirstOrDefault(f => f != null);
        public Fragment FindFragmentByTag(string tag) => fragments.LastOrDefault(f => f.Tag == tag);
        /// <summary>
        /// Always returns true, where AndroidX returns whether any pending transaction was actually
        /// run.
        /// </summary>
        public bool ExecutePendingTransactions() { Host.Pump(); return true; }
        public void AddOnBackStackChangedListener(IOnBackStackChangedListener l) { backStackListeners.Add(l); }
        public void RemoveOnBackStackChangedListener(IOnBackStackChangedListener l) { backStackListeners.Remove(l); }
        public event EventHandler BackStackChanged;
        public void PopBackStack() { Host.RunOnUi(() => PopBackStackImmediate()); }
        public void PopBackStack(string name, int flags) { Host.RunOnUi(() => PopBackStackImmediate(name, flags)); }
        /// <summary>
        /// The id and flags are ignored and only the top entry is popped; AndroidX pops back to the
        /// entry with that id, including it when the inclusive flag is set.
        /// </summary>
        public void PopBackStack(int id, int flags) { Host.RunOnUi(() => PopBackStackImmediate()); }
        public bool PopBackStackImmediate()
        {
            if (backStack.Count == 0) return false;
            var r = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            r.Reverse();
            activity?.InvalidateOptionsMenu();
            foreach (var l in backStackListeners.ToList()) l.OnBackStackChanged();
            BackStackChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
        public bool PopBackStackImmediate(string name, int flags)
        {
            bool inclusive = (flags & PopBackStackInclusive) != 0;
            if (name == null) { if (!inclusive) return PopBackStackImmediate(); while (backStack.Count > 0) PopBackStackImmediate(); return true; }
            var i = backStack.FindLastIndex(b => b.Name == name);
            if (i < 0) return false;
            while (backStack.Count > (inclusive ? i : i + 1)) PopBackStackImmediate();
            return true;
        }
        public const int PopBackStackInclusive = 1;
        /// <summary>
        /// Stores only the tag, so GetFragment finds it by tag; AndroidX stores its own internal
        /// key and throws for a fragment the manager does not hold.
        /// </summary>
        public void PutFragment(Bundle bundle, string key, Fragment fragment) { bundle.PutString(key, fragment.Tag); }
        public Fragment GetFragment(Bundle bundle, string key) => FindFragmentByTag(bundle.GetString(key));

        internal void AddFromLayout(Fragment f, ViewGroup container, int id, string tag)
        {
            f.manager = this; f.containerId = id; f.Tag = tag; f.container = container;
            fragments.Add(f);
            f.MoveTo(FragmentState.ViewCreated);
            if (current > FragmentState.ViewCreated) f.MoveTo(current);
        }
        internal void Attach(Fragment f, int containerId, string tag)
        {
            f.manager = this; f.containerId = containerId; f.container = null; f.Tag = tag ?? f.Tag; f.IsRemoving = false;
            if (!fragments.Contains(f)) fragments.Add(f);
            var target = parentFragment != null ? (FragmentState)Math.Min((int)parentFragment.state, (int)FragmentState.Resumed) : current;
            f.MoveTo(target < FragmentState.ViewCreated && activity != null && activity.created ? FragmentState.ViewCreated : target);
        }
        internal void Detach(Fragment f)
        {
            f.IsRemoving = true;
            f.MoveTo(FragmentState.Destroyed);
            fragments.Remove(f);
            f.state = FragmentState.Initial;
        }
        internal void MoveTo(FragmentState s)
        {
            current = s;
            foreach (var f in fragments.ToList())
                f.MoveTo(s == FragmentState.Created && f.state >= FragmentState.ViewCreated ? FragmentState.ViewCreated : s);
        }
        internal bool DispatchActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultFragments.TryGetValue(requestCode, out var f)) { resultFragments.Remove(requestCode); f.OnActivityResult(requestCode, (int)resultCode, data); return true; }
            return false;
        }
        internal void DispatchRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] results)
        {
            if (resultFragments.TryGetValue(requestCode, out var f)) { resultFragments.Remove(requestCode); f.OnRequestPermissionsResult(requestCode, permissions, results); }
        }
        internal void DispatchCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            foreach (var f in fragments.Where(f => f.HasOptionsMenu && f.MenuVisibility && !f.IsHidden && f.IsAdded).ToList()) { f.OnCreateOptionsMenu(menu, inflater); f.OnPrepareOptionsMenu(menu); }
        }
        internal bool DispatchOptionsItemSelected(IMenuItem item) => fragments.Where(f => f.HasOptionsMenu && f.IsAdded && !f.IsHidden).ToList().Any(f => f.OnOptionsItemSelected(item));
        internal void BackStackAdded() { foreach (var l in backStackListeners.ToList()) l.OnBackStackChanged(); BackStackChanged?.Invoke(this, EventArgs.Empty); }

        public interface IOnBackStackChangedListener { void OnBackStackChanged(); }
        public interface IBackStackEntry { int Id { get; } string Name { get; } }
    }

    static class FragmentExtensions
    {
        public static FragmentManager ChildFragmentManagerIfAny(this Fragment f) => f.state >= FragmentState.Created ? f.ChildFragmentManager : null;
    }

    internal class BackStackRecord : Java.Lang.Object, FragmentManager.IBackStackEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        internal readonly List<Action> undo = new List<Action>();
        public void Reverse() { for (int i = undo.Count - 1; i >= 0; i--) undo[i](); }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<(string op, Fragment f, int container, string tag)> ops = new List<(string, Fragment, int, string)>();
        string backStackName;
        bool addToBackStack;
        internal FragmentTransaction(FragmentManager m) { manager = m; }
        public FragmentTransaction Add(int containerViewId, Fragment fragment) { ops.Add(("add", fragment, containerViewId, null)); return this; }
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { ops.Add(("add", fragment, containerViewId, tag)); return this; }
        public FragmentTransaction Add(Fragment fragment, string tag) { ops.Add(("add", fragment, 0, tag)); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { ops.Add(("replace", fragment, containerViewId, null)); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { ops.Add(("replace", fragment, containerViewId, tag)); return this; }
        public FragmentTransaction Remove(Fragment fragment) { ops.Add(("remove", fragment, 0, null)); return this; }
        public FragmentTransaction Hide(Fragment fragment) { ops.Add(("hide", fragment, 0, null)); return this; }
        public FragmentTransaction Show(Fragment fragment) { ops.Add(("show", fragment, 0, null)); return this; }
        /// <summary>
        /// Queued as a remove, so the fragment leaves the manager and is destroyed; AndroidX detach
        /// keeps the fragment in the manager and tears down only its view.
        /// </summary>
        public FragmentTransaction Detach(Fragment fragment) { ops.Add(("remove", fragment, 0, null)); return this; }
        public FragmentTransaction Attach(Fragment fragment) { ops.Add(("add", fragment, fragment.containerId, fragment.Tag)); return this; }
        public FragmentTransaction AddToBackStack(string name) { addToBackStack = true; backStackName = name; return this; }
        /// <summary>
        /// Does nothing here, where AndroidX throws if AddToBackStack was already called and
        /// forbids calling it afterwards.
        /// </summary>
        public FragmentTransaction DisallowAddToBackStack() => this;
        /// <summary>
        /// This method and the ones down to SetMaxLifecycle are ignored in this stub: no
        /// transitions, animations, reordering, primary navigation fragment or lifecycle cap are
        /// applied, unlike AndroidX.
        /// </summary>
        public FragmentTransaction SetTransition(int transit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction SetReorderingAllowed(bool b) => this;
        public FragmentTransaction SetPrimaryNavigationFragment(Fragment f) => this;
        public FragmentTransaction SetMaxLifecycle(Fragment f, AndroidX.Lifecycle.Lifecycle.State state) => this;
        public bool IsEmpty => ops.Count == 0;
        public const int TransitFragmentOpen = 4097, TransitFragmentClose = 8194, TransitFragmentFade = 4099;

        /// <summary>
        /// Always returns 0; AndroidX returns the back stack entry's id when AddToBackStack was
        /// called, and a negative number otherwise.
        /// </summary>
        public int Commit() { Host.Post(Run); return 0; }
        public int CommitAllowingStateLoss() => Commit();
        public void CommitNow() { Run(); }
        public void CommitNowAllowingStateLoss() { Run(); }

        void Run()
        {
            if (manager.IsDestroyed) return;
            var record = new BackStackRecord { Name = backStackName, Id = manager.backStack.Count };
            foreach (var (op, f, container, tag) in ops)
            {
                switch (op)
                {
                    case "add":
                        if (f is DialogFragment df && container == 0) { df.ShowFrom(manager, tag); record.undo.Add(() => df.Dismiss()); break; }
                        manager.Attach(f, container, tag);
                        record.undo.Add(() => manager.Detach(f));
                        break;
                    case "replace":
                        foreach (var old in manager.fragments.Where(x => x.containerId == container && x != f).ToList())
                        {
                            manager.Detach(old);
                            var o = old;
                            record.undo.Add(() => manager.Attach(o, container, o.Tag));
                        }
                        manager.Attach(f, container, tag);
                        record.undo.Add(() => manager.Detach(f));
                        break;
                    case "remove":
                        var c = f.containerId; var t = f.Tag;
                        manager.Detach(f);
                        record.undo.Add(() => manager.Attach(f, c, t));
                        break;
                    case "hide": f.SetHiddenView(true); record.undo.Add(() => f.SetHiddenView(false)); break;
                    case "show": f.SetHiddenView(false); record.undo.Add(() => f.SetHiddenView(true)); break;
                }
            }
            if (addToBackStack) { manager.backStack.Add(record); manager.BackStackAdded(); }
            manager.activity?.InvalidateOptionsMenu();
        }
    }

    public class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        Dialog dialog;
        bool showsDialog = true;
        public const int StyleNormal = 0, StyleNoTitle = 1, StyleNoFrame = 2, StyleNoInput = 3;
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Dialog Dialog => dialog;
        public Dialog RequireDialog() => dialog ?? throw new Java.Lang.IllegalStateException("DialogFragment " + this + " does not have a Dialog.");
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get => showsDialog; set => showsDialog = value; }
        public int Theme { get; private set; }
        /// <summary>
        /// Only the theme is kept and the style argument is dropped, where AndroidX also applies
        /// the style to the dialog.
        /// </summary>
        public void SetStyle(int style, int theme) { Theme = theme; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new FragmentDialog(RequireContext(), this);
        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void OnDismiss(IDialogInterface dialog) { if (!dismissing) DismissInternal(); }
        public virtual void Show(FragmentManager manager, string tag) { manager.BeginTransaction().Add(this, tag).Commit(); }
        public int Show(FragmentTransaction transaction, string tag) { transaction.Add(this, tag); return transaction.Commit(); }
        public void ShowNow(FragmentManager manager, string tag) { manager.BeginTransaction().Add(this, tag).CommitNow(); }
        public virtual void Dismiss() => DismissInternal();
        public virtual void DismissAllowingStateLoss() => DismissInternal();
        bool dismissing;
        void DismissInternal()
        {
            if (dismissing) return;
            dismissing = true;
            Host.RunOnUi(() =>
            {
                dialog?.Dismiss();
                if (manager != null && manager.fragments.Contains(this)) manager.Detach(this);
                dismissing = false;
            });
        }

        internal void ShowFrom(FragmentManager m, string tag)
        {
            manager = m; Tag = tag; containerId = 0;
            if (!m.fragments.Contains(this)) m.fragments.Add(this);
            MoveTo(FragmentState.Created);
            dialog = showsDialog ? OnCreateDialog(null) : null;
            if (dialog is FragmentDialog fd) fd.fragment = this;
            if (dialog != null)
            {
                dialog.SetCancelable(Cancelable);
                dialog.SetOnCancelListener(this);
                dialog.SetOnDismissListener(this);
            }
            MoveTo(FragmentState.ViewCreated);
            if (dialog != null && View != null && dialog.Window.Content.ChildCount == 0) dialog.SetContentView(View);
            MoveTo(m.current > FragmentState.ViewCreated ? m.current : FragmentState.Resumed);
            dialog?.Show();
        }

        class FragmentDialog : Dialog
        {
            internal DialogFragment fragment;
            public FragmentDialog(Context c, DialogFragment f) : base(c) { fragment = f; }
            public override View ContentRoot => base.ContentRoot ?? fragment.View;
            public override string Describe() => fragment.GetType().Name + (TitleText != null ? ": " + TitleText : "");
        }
    }

    public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        readonly FragmentManager fm;
        public const int BehaviorSetUserVisibleHint = 0, BehaviorResumeOnlyCurrentFragment = 1;
        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }
        /// <summary>
        /// The behavior argument is ignored, so every page gets the same handling, unlike AndroidX,
        /// where BehaviorResumeOnlyCurrentFragment caps off-screen pages at Started.
        /// </summary>
        protected FragmentPagerAdapter(FragmentManager fm, int behavior) { this.fm = fm; }
        protected FragmentPagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract Fragment GetItem(int position);
        public virtual long GetItemId(int position) => position;
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var tag = "android:switcher:" + container.Id + ":" + GetItemId(position);
            var f = fm.FindFragmentByTag(tag) ?? GetItem(position);
            if (!fm.fragments.Contains(f)) { container.Id = container.Id; fm.Attach(f, container.Id, tag); if (f.View != null && f.View.Parent == null) container.AddView(f.View); }
            return f;
        }
        /// <summary>
        /// Empty here, so pages stay attached when scrolled away; AndroidX detaches the fragment in
        /// FragmentPagerAdapter and removes it in FragmentStatePagerAdapter.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj) { }
        public override bool IsViewFromObject(View view, Java.Lang.Object obj) => (obj as Fragment)?.View == view;
    }

    public abstract class FragmentStatePagerAdapter : FragmentPagerAdapter
    {
        protected FragmentStatePagerAdapter(FragmentManager fm) : base(fm) { }
        /// <summary>
        /// Inherits the plain pager's caching and the behavior argument is dropped, unlike
        /// AndroidX, which removes off-screen fragments and keeps their saved state.
        /// </summary>
        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) : base(fm) { }
        protected FragmentStatePagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ListFragment : Fragment
    {
        public Android.Widget.ListView ListView { get; private set; }
        public Android.Widget.IListAdapter ListAdapter { get => ListView?.Adapter; set { if (ListView == null) ListView = new Android.Widget.ListView(Context); ListView.Adapter = value; } }
        public virtual void OnListItemClick(Android.Widget.ListView l, View v, int position, long id) { }
    }
}

namespace Android.Content
{
    public interface IComponentCallbacks { }
}

namespace AndroidX.Lifecycle
{
    public class Lifecycle : Java.Lang.Object
    {
        public sealed class State : Java.Lang.Object
        {
            State() { }
            public static readonly State Resumed = new State();
            public static readonly State Started = new State();
            public static readonly State Created = new State();
        }
    }
}
