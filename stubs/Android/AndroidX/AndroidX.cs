// Stand-in for AndroidX AppCompat, Core, ViewPager, SwipeRefreshLayout, DrawerLayout and
// LocalBroadcastManager (stubs/Android): compat helpers over the platform stand-in; the view pager
// keeps its pages and current item; local broadcasts go to receivers registered with the manager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.StandIn;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        ActionBar supportActionBar;
        public AppCompatActivity() { }
        public AppCompatActivity(int contentLayoutId) { }
        protected AppCompatActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Real AppCompat gives null when the theme has no action bar; this stub always creates
        /// one, and SetSupportActionBar replaces it with a fresh instance on each call.
        /// </summary>
        public ActionBar SupportActionBar => supportActionBar ?? (supportActionBar = new ActionBar(this));
        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { supportActionBar = new ActionBar(this) { Toolbar = toolbar }; }
        public AppCompatDelegate Delegate { get; } = new AppCompatDelegate();
        /// <summary>
        /// AppCompat navigates to the parent activity, or returns false when none is declared; this
        /// stub always calls OnBackPressed and returns true.
        /// </summary>
        public virtual bool OnSupportNavigateUp() { OnBackPressed(); return true; }
    }

    public class AppCompatDelegate : Java.Lang.Object
    {
        public const int ModeNightNo = 1, ModeNightYes = 2, ModeNightFollowSystem = -1, ModeNightAuto = 0;
        public static bool CompatVectorFromResourcesEnabled { get; set; }
        public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;
        public int LocalNightMode { get; set; }
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;
        internal ActionBar(Activity a) { activity = a; }
        internal AndroidX.AppCompat.Widget.Toolbar Toolbar { get; set; }
        public bool IsShowing { get; private set; } = true;
        public string Title { get => activity.Title; set => activity.Title = value; }
        public string Subtitle { get; set; }
        public View CustomView { get; private set; }
        public int DisplayOptions { get; set; }
        public float Elevation { get; set; }
        /// <summary>
        /// Fixed at 56 in this stub; the real ActionBar reports its measured height in pixels.
        /// </summary>
        public int Height => 56;
        public Context ThemedContext => activity;
        public void Show() { IsShowing = true; }
        public void Hide() { IsShowing = false; }
        public void SetTitle(int resId) { Title = activity.GetString(resId); }
        public void SetSubtitle(int resId) { Subtitle = activity.GetString(resId); }
        public void SetDisplayHomeAsUpEnabled(bool b) { }
        public void SetHomeButtonEnabled(bool b) { }
        public void SetDisplayShowHomeEnabled(bool b) { }
        public void SetDisplayShowTitleEnabled(bool b) { }
        public void SetDisplayShowCustomEnabled(bool b) { }
        public void SetDisplayUseLogoEnabled(bool b) { }
        /// <summary>
        /// The stub inserts the view as the first child of the window's decor view; the real action
        /// bar places it inside its own bar layout.
        /// </summary>
        public void SetCustomView(View v) { CustomView = v; (activity.Window.DecorView as ViewGroup)?.AddView(v, 0); }
        public void SetCustomView(int resId) { SetCustomView(LayoutInflater.From(activity).Inflate(resId, null)); }
        public void SetCustomView(View v, LayoutParams p) { v.LayoutParameters = p; SetCustomView(v); }
        public void SetIcon(int resId) { }
        public void SetIcon(Drawable d) { }
        public void SetLogo(int resId) { }
        public void SetBackgroundDrawable(Drawable d) { }
        public void SetHomeAsUpIndicator(int resId) { }
        public void SetHomeAsUpIndicator(Drawable d) { }
        public class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, GravityFlags gravity) : base(w, h) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        protected AlertDialog(Context context) : base(context) { }
        public new class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Context context) : base(context) { }
            /// <summary>
            /// themeResId is ignored here; the real builder applies it to the dialog.
            /// </summary>
            public Builder(Context context, int themeResId) : base(context) { }
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Drawable NavigationIcon { get; set; }
        public IMenu Menu { get; } = new MenuImpl();
        public void SetTitleTextColor(Android.Graphics.Color c) { }
        public void SetNavigationIcon(int resId) { }
        public void InflateMenu(int resId) { new MenuInflater(Context).Inflate(resId, Menu); }
        public event EventHandler<NavigationClickEventArgs> NavigationClick;
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public class NavigationClickEventArgs : EventArgs { }
        public class MenuItemClickEventArgs : EventArgs { public MenuItemClickEventArgs(bool h, IMenuItem i) { Handled = h; Item = i; } public bool Handled { get; set; } public IMenuItem Item { get; } }
    }

    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SwitchCompat(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected SwitchCompat(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Android.Content.Res.ColorStateList ThumbTintList { get; set; }
        public Android.Content.Res.ColorStateList TrackTintList { get; set; }
        public Drawable ThumbDrawable { get; set; }
        public Drawable TrackDrawable { get; set; }
        public string TextOn { get; set; }
        public string TextOff { get; set; }
        public bool ShowText { get; set; }
    }

    public class AppCompatTextView : TextView { public AppCompatTextView(Context c) : base(c) { } public AppCompatTextView(Context c, IAttributeSet a) : base(c, a) { } public AppCompatTextView(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatTextView(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class AppCompatEditText : EditText { public AppCompatEditText(Context c) : base(c) { } public AppCompatEditText(Context c, IAttributeSet a) : base(c, a) { } public AppCompatEditText(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatEditText(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class AppCompatButton : Button { public AppCompatButton(Context c) : base(c) { } public AppCompatButton(Context c, IAttributeSet a) : base(c, a) { } public AppCompatButton(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatButton(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class AppCompatImageView : ImageView { public AppCompatImageView(Context c) : base(c) { } public AppCompatImageView(Context c, IAttributeSet a) : base(c, a) { } public AppCompatImageView(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatImageView(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class AppCompatImageButton : ImageButton { public AppCompatImageButton(Context c) : base(c) { } public AppCompatImageButton(Context c, IAttributeSet a) : base(c, a) { } public AppCompatImageButton(Context c, IAttributeSet a, int d) : base(c, a) { } }
    public class AppCompatCheckBox : CheckBox { public AppCompatCheckBox(Context c) : base(c) { } public AppCompatCheckBox(Context c, IAttributeSet a) : base(c, a) { } }
    public class AppCompatSpinner : Spinner { public AppCompatSpinner(Context c) : base(c) { } public AppCompatSpinner(Context c, IAttributeSet a) : base(c, a) { } }
    public class AppCompatAutoCompleteTextView : AutoCompleteTextView { public AppCompatAutoCompleteTextView(Context c) : base(c) { } public AppCompatAutoCompleteTextView(Context c, IAttributeSet a) : base(c, a) { } public AppCompatAutoCompleteTextView(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatAutoCompleteTextView(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class AppCompatMultiAutoCompleteTextView : MultiAutoCompleteTextView { public AppCompatMultiAutoCompleteTextView(Context c) : base(c) { } public AppCompatMultiAutoCompleteTextView(Context c, IAttributeSet a) : base(c, a) { } public AppCompatMultiAutoCompleteTextView(Context c, IAttributeSet a, int d) : base(c, a) { } protected AppCompatMultiAutoCompleteTextView(IntPtr j, Android.Runtime.JniHandleOwnership t) : base(j, t) { } }
    public class SearchView : Android.Widget.SearchView { public SearchView(Context c) : base(c) { } public SearchView(Context c, IAttributeSet a) : base(c, a) { } }
}

namespace AndroidX.AppCompat.Content.Res
{
    public static class AppCompatResources
    {
        public static Drawable GetDrawable(Context context, int resId) => context.GetDrawable(resId);
        public static Android.Content.Res.ColorStateList GetColorStateList(Context context, int resId) => context.GetColorStateList(resId);
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Android.Graphics.Color GetColor(Context context, int id) => context.GetColor(id);
        public static Drawable GetDrawable(Context context, int id) => context.GetDrawable(id);
        public static Android.Content.Res.ColorStateList GetColorStateList(Context context, int id) => context.GetColorStateList(id);
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
        public static void StartForegroundService(Context context, Intent intent) => context.StartForegroundService(intent);
        public static Java.IO.File[] GetExternalFilesDirs(Context context, string type) => context.GetExternalFilesDirs(type);
        public static Java.IO.File GetDataDir(Context context) => context.DataDir;
        public static void StartActivity(Context context, Intent intent, Bundle options) => context.StartActivity(intent, options);
        /// <summary>
        /// Always null in this stub; the real ContextCompat returns the system service for the
        /// given class.
        /// </summary>
        public static Java.Lang.Object GetSystemService(Context context, Java.Lang.Class serviceClass) => null;
        public const int ReceiverExported = 2;
        public const int ReceiverNotExported = 4;
        /// <summary>
        /// flags are dropped in this stub; the real method passes the exported or not-exported
        /// choice on to the platform.
        /// </summary>
        public static Intent RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter, int flags) => context.RegisterReceiver(receiver, filter);
    }

    /// <summary>Content addresses for the app's own files: content://AUTHORITY/files/&lt;path&gt; resolves back to the file.</summary>
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            // The real FileProvider maps the file through the paths declared in its XML metadata
            // and throws IllegalArgumentException for a file outside them. This stub accepts any
            // file and builds the path from /root plus the absolute path.
            var uri = Android.Net.Uri.Parse("content://" + authority + "/root" + file.AbsolutePath);
            lock (ContentResolver.HostContent) ContentResolver.HostContent[uri.ToString()] = file.AbsolutePath;
            return uri;
        }
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id);
        public static Android.Graphics.Color GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);
        /// <summary>
        /// Always the default typeface here, whatever the id; the real method loads the font
        /// resource.
        /// </summary>
        public static Android.Graphics.Typeface GetFont(Context context, int id) => Android.Graphics.Typeface.Default;
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale(permission);
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
        public static void FinishAffinity(Activity activity) => activity.FinishAffinity();
        public static void StartActivityForResult(Activity activity, Intent intent, int requestCode, Bundle options) => activity.StartActivityForResult(intent, requestCode);
        public static void InvalidateOptionsMenu(Activity activity) => activity.InvalidateOptionsMenu();
        public static void Recreate(Activity activity) => activity.Recreate();
        public interface IOnRequestPermissionsResultCallback { void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults); }
    }

    public static class NavUtils
    {
        /// <summary>
        /// This stub and NavigateUpTo only finish the activity. The real NavUtils starts the parent
        /// activity declared in the manifest, and NavigateUpTo uses upIntent, which the stub
        /// ignores.
        /// </summary>
        public static void NavigateUpFromSameTask(Activity activity) => activity.Finish();
        public static Intent GetParentActivityIntent(Activity activity) => activity.ParentActivityIntent;
        public static void NavigateUpTo(Activity activity, Intent upIntent) => activity.Finish();
        public static bool ShouldUpRecreateTask(Activity activity, Intent targetIntent) => false;
    }

    public class NotificationCompat : Java.Lang.Object
    {
        public const int PriorityDefault = 0, PriorityLow = -1, PriorityMin = -2, PriorityHigh = 1, PriorityMax = 2;
        public const int VisibilityPublic = 1, VisibilityPrivate = 0, VisibilitySecret = -1;
        public const int DefaultAll = -1, DefaultSound = 1, DefaultVibrate = 2, DefaultLights = 4;
        public const string CategoryService = "service", CategoryMessage = "msg", CategoryProgress = "progress";
        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { n.ChannelId = channelId; }
            public Builder SetContentTitle(string t) { n.Title = t; return this; }
            public Builder SetContentTitle(Java.Lang.ICharSequence t) { n.Title = t?.ToString(); return this; }
            public Builder SetContentText(string t) { n.Text = t; return this; }
            public Builder SetContentText(Java.Lang.ICharSequence t) { n.Text = t?.ToString(); return this; }
            public Builder SetSubText(string t) { return this; }
            public Builder SetTicker(string t) { return this; }
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetLargeIcon(Android.Graphics.Bitmap b) { return this; }
            public Builder SetContentIntent(PendingIntent p) { n.ContentIntent = p; return this; }
            public Builder SetDeleteIntent(PendingIntent p) { return this; }
            public Builder SetAutoCancel(bool b) { n.AutoCancel = b; return this; }
            public Builder SetOngoing(bool b) { n.Ongoing = b; return this; }
            public Builder SetOnlyAlertOnce(bool b) { return this; }
            public Builder SetProgress(int max, int progress, bool indeterminate) { n.ProgressMax = max; n.Progress = progress; return this; }
            public Builder SetChannelId(string id) { n.ChannelId = id; return this; }
            public Builder SetPriority(int p) { return this; }
            public Builder SetVisibility(int v) { return this; }
            public Builder SetCategory(string c) { return this; }
            public Builder SetWhen(long w) { return this; }
            public Builder SetShowWhen(bool b) { return this; }
            public Builder SetDefaults(int d) { return this; }
            public Builder SetSound(Android.Net.Uri sound) { return this; }
            public Builder SetVibrate(long[] pattern) { return this; }
            public Builder SetColor(int argb) { return this; }
            public Builder SetNumber(int number) { return this; }
            public Builder SetGroup(string g) { return this; }
            public Builder SetGroupSummary(bool b) { return this; }
            public Builder SetLights(int argb, int onMs, int offMs) { return this; }
            /// <summary>
            /// Only BigTextStyle's text is kept; any other style has no effect here.
            /// </summary>
            public Builder SetStyle(Style s) { if (s is BigTextStyle b) n.BigText = b.Text; return this; }
            public Builder AddAction(int icon, string title, PendingIntent intent) { return this; }
            public Builder AddAction(int icon, Java.Lang.ICharSequence title, PendingIntent intent) { return this; }
            public Builder SetExtras(Bundle extras) { n.Extras = extras; return this; }
            public Builder SetForegroundServiceBehavior(int behavior) { return this; }
            /// <summary>
            /// Returns the same Notification object on every call, so later setter calls change
            /// notifications already built; the real builder creates a new one on each Build.
            /// </summary>
            public Notification Build() => n;
        }
        public abstract class Style : Java.Lang.Object { }
        public class BigTextStyle : Style
        {
            internal string Text;
            public BigTextStyle() { }
            public BigTextStyle(Builder b) { }
            public BigTextStyle BigText(string t) { Text = t; return this; }
            public BigTextStyle BigText(Java.Lang.ICharSequence t) { Text = t?.ToString(); return this; }
            public BigTextStyle SetBigContentTitle(string t) { return this; }
            public BigTextStyle SetSummaryText(string t) { return this; }
        }
        public class InboxStyle : Style { public InboxStyle AddLine(string l) => this; }
    }

    public class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();
        public void Notify(int id, Notification n) => NotificationManager.Instance.Notify(id, n);
        public void Notify(string tag, int id, Notification n) => NotificationManager.Instance.Notify(tag, id, n);
        public void Cancel(int id) => NotificationManager.Instance.Cancel(id);
        public void CancelAll() => NotificationManager.Instance.CancelAll();
        /// <summary>
        /// Always true here; the real method reports whether the user has enabled notifications for
        /// the app.
        /// </summary>
        public bool AreNotificationsEnabled() => true;
        public void CreateNotificationChannel(NotificationChannel c) => NotificationManager.Instance.CreateNotificationChannel(c);
    }

    public class TaskStackBuilder : Java.Lang.Object
    {
        readonly Android.App.TaskStackBuilder inner;
        TaskStackBuilder(Context c) { inner = Android.App.TaskStackBuilder.Create(c); }
        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);
        public TaskStackBuilder AddParentStack(Java.Lang.Class c) { inner.AddParentStack(c); return this; }
        public TaskStackBuilder AddNextIntent(Intent i) { inner.AddNextIntent(i); return this; }
        public TaskStackBuilder AddNextIntentWithParentStack(Intent i) { inner.AddNextIntentWithParentStack(i); return this; }
        public PendingIntent GetPendingIntent(int requestCode, int flags) => inner.GetPendingIntent(requestCode, (PendingIntentFlags)flags);
        public void StartActivities() => inner.StartActivities();
    }
}

namespace AndroidX.Core.Graphics
{
    public static class ColorUtils
    {
        /// <summary>
        /// The real ColorUtils throws IllegalArgumentException for an alpha outside 0 to 255. This
        /// stub shifts any value in, so an alpha of 256 overflows and yields alpha 0.
        /// </summary>
        public static int SetAlphaComponent(int color, int alpha) => (color & 0x00FFFFFF) | (alpha << 24);
        public static int BlendARGB(int c1, int c2, float ratio)
        {
            float inv = 1 - ratio;
            int Mix(int s) => (int)((((c1 >> s) & 255) * inv) + (((c2 >> s) & 255) * ratio)) << s;
            return Mix(24) | Mix(16) | Mix(8) | Mix(0);
        }
        /// <summary>
        /// Weights the raw gamma-encoded R, G and B, while the real ColorUtils linearizes each
        /// channel first. For grey 128 this gives about 0.50 here and about 0.22 there.
        /// </summary>
        public static double CalculateLuminance(int color) { var c = new Android.Graphics.Color(color); return (0.2126 * c.R + 0.7152 * c.G + 0.0722 * c.B) / 255.0; }
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    public static class DrawableCompat
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable d) => d;
        public static Android.Graphics.Drawables.Drawable Unwrap(Android.Graphics.Drawables.Drawable d) => d;
        public static void SetTint(Android.Graphics.Drawables.Drawable d, int tint) => d.SetTint(tint);
        public static void SetTintList(Android.Graphics.Drawables.Drawable d, Android.Content.Res.ColorStateList tint) => d.SetTintList(tint);
        public static void SetTintMode(Android.Graphics.Drawables.Drawable d, Android.Graphics.PorterDuff.Mode mode) => d.SetTintMode(mode);
    }
}

namespace AndroidX.Core.View
{
    public static class ViewCompat
    {
        public static void SetElevation(Android.Views.View v, float e) { v.Elevation = e; }
        public static float GetElevation(Android.Views.View v) => v.Elevation;
        public static void SetBackgroundTintList(Android.Views.View v, Android.Content.Res.ColorStateList t) { v.BackgroundTintList = t; }
        public static bool IsAttachedToWindow(Android.Views.View v) => v.IsAttachedToWindow;
        public static int GenerateViewId() => Android.Views.View.GenerateViewId();
        public static void SetNestedScrollingEnabled(Android.Views.View v, bool b) { v.NestedScrollingEnabled = b; }
        public static void PostInvalidateOnAnimation(Android.Views.View v) { }
    }
    public static class MenuItemCompat
    {
        public static Android.Views.View GetActionView(IMenuItem item) => item.ActionView;
        public static IMenuItem SetActionView(IMenuItem item, Android.Views.View v) => item.SetActionView(v);
        public static void SetShowAsAction(IMenuItem item, int actionEnum) => item.SetShowAsAction((ShowAsAction)actionEnum);
    }
    public static class GravityCompat { public const int Start = 8388611; public const int End = 8388613; }
}

namespace AndroidX.Core.Widget
{
    public static class TextViewCompat
    {
        /// <summary>
        /// These text view helpers do nothing in this stub; the real ones apply text appearance,
        /// auto-sizing and tints.
        /// </summary>
        public static void SetTextAppearance(TextView v, int resId) { }
        public static void SetAutoSizeTextTypeWithDefaults(TextView v, int type) { }
        public static void SetAutoSizeTextTypeUniformWithConfiguration(TextView v, int min, int max, int step, int unit) { }
        public static void SetCompoundDrawableTintList(TextView v, Android.Content.Res.ColorStateList t) { }
        public const int AutoSizeTextTypeUniform = 1, AutoSizeTextTypeNone = 0;
    }
    public static class CompoundButtonCompat { public static void SetButtonTintList(CompoundButton b, Android.Content.Res.ColorStateList t) { b.ButtonTintList = t; } }
    public static class ImageViewCompat { public static void SetImageTintList(ImageView v, Android.Content.Res.ColorStateList t) { v.ImageTintList = t; } }
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context c) : base(c) { }
        public NestedScrollView(Context c, IAttributeSet a) : base(c, a) { }
        /// <summary>
        /// Jumps straight to the position with no animation, and FullScroll returns true without
        /// scrolling. The real view animates, and its FullScroll reports whether it handled the
        /// request.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public bool FullScroll(FocusSearchDirection d) => true;
    }
}

namespace AndroidX.Core.Text
{
    public static class HtmlCompat
    {
        public const int FromHtmlModeLegacy = 0, FromHtmlModeCompact = 63;
        public static Android.Text.ISpanned FromHtml(string source, int flags) => Android.Text.Html.FromHtml(source);
    }
}

namespace AndroidX.LocalBroadcastManager.Content
{
    /// <summary>Broadcasts inside the app: delivered on the UI queue to receivers registered here.</summary>
    public class LocalBroadcastManager : Java.Lang.Object
    {
        static readonly LocalBroadcastManager instance = new LocalBroadcastManager();
        public static LocalBroadcastManager GetInstance(Context context) => instance;
        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Host.Register(receiver, filter, true);
        public void UnregisterReceiver(BroadcastReceiver receiver) => Host.Unregister(receiver, true);
        /// <summary>
        /// Always true here; the real LocalBroadcastManager returns false when no registered
        /// receiver matches the intent.
        /// </summary>
        public bool SendBroadcast(Intent intent) { Host.SendBroadcast(Host.Application, intent, true); return true; }
        /// <summary>
        /// The real method delivers to matching receivers before it returns; here it takes the same
        /// path as SendBroadcast.
        /// </summary>
        public void SendBroadcastSync(Intent intent) => SendBroadcast(intent);
    }
}

namespace AndroidX.ViewPager.Widget
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        readonly List<Android.Database.DataSetObserver> observers = new List<Android.Database.DataSetObserver>();
        public const int PositionUnchanged = -1, PositionNone = -2;
        protected PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object obj);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => InstantiateItem((Android.Views.View)container, position);
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object obj) => DestroyItem((Android.Views.View)container, position, obj);
        [Obsolete] public virtual Java.Lang.Object InstantiateItem(Android.Views.View container, int position) => throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");
        [Obsolete] public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object obj) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        public virtual float GetPageWidth(int position) => 1f;
        public virtual int GetItemPosition(Java.Lang.Object obj) => PositionUnchanged;
        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object obj) { }
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual IParcelable SaveState() => null;
        public virtual void RestoreState(IParcelable state, Java.Lang.ClassLoader loader) { }
        public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToList()) o.OnChanged(); }
        public void RegisterDataSetObserver(Android.Database.DataSetObserver o) { observers.Add(o); }
        public void UnregisterDataSetObserver(Android.Database.DataSetObserver o) { observers.Remove(o); }
    }

    /// <summary>Shows the current page (made by the adapter); the host picks pages by number.</summary>
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current;
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) foreach (var kv in pages) adapter.DestroyItem(this, kv.Key, kv.Value);
                pages.Clear();
                RemoveAllViews();
                adapter = value;
                current = 0;
                adapter?.RegisterDataSetObserver(new Obs(this));
                // the pager's first layout pass (after the activity's start, before work posted since) scrolls to the page shown and tells its listeners
                if (adapter != null) Android.StandIn.Host.Post(() => { if (adapter == value) foreach (var l in listeners.ToList()) l.OnPageScrolled(current, 0, 0); });
                Populate();
                AdapterChange?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>The adapter was set (the platform's OnAdapterChangeListener; a tab layout set up with the pager refreshes its tabs).</summary>
        public event EventHandler AdapterChange;
        class Obs : Android.Database.DataSetObserver { readonly ViewPager p; public Obs(ViewPager p) { this.p = p; } public override void OnChanged() { p.Refresh(); } }
        void Refresh()
        {
            foreach (var kv in pages.ToList())
                if (adapter.GetItemPosition(kv.Value) == PagerAdapter.PositionNone) { adapter.DestroyItem(this, kv.Key, kv.Value); pages.Remove(kv.Key); }
            Populate();
        }
        /// <summary>
        /// Any value is kept here; the real ViewPager raises limits below 1 to 1.
        /// </summary>
        public int OffscreenPageLimit { get; set; } = 1;
        public int PageMargin { get; set; }
        public bool PagingEnabled { get; set; } = true;
        void Populate()
        {
            if (adapter == null || adapter.Count == 0) return;
            adapter.StartUpdate(this);
            for (int i = Math.Max(0, current - OffscreenPageLimit); i <= Math.Min(adapter.Count - 1, current + OffscreenPageLimit); i++)
                if (!pages.ContainsKey(i)) pages[i] = adapter.InstantiateItem(this, i);
            adapter.SetPrimaryItem(this, current, pages[current]);
            adapter.FinishUpdate(this);
            // Only the current page's view is shown here and the rest are Gone; the real pager
            // lays the pages side by side and scrolls between them.
            foreach (var c in Descendants().Where(v => v.Parent == this)) c.Visibility = pages.TryGetValue(current, out var o) && adapter.IsViewFromObject(c, o) ? ViewStates.Visible : ViewStates.Gone;
        }
        public int CurrentItem { get => current; set => SetCurrentItem(value, true); }
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // An out-of-range item is ignored here, while the real ViewPager clamps it to the
            // first or last page. smoothScroll is ignored too. Only OnPageSelected and
            // PageSelected fire, so the PageScrolled and PageScrollStateChanged events are never
            // raised.
            if (adapter == null || item < 0 || item >= adapter.Count) return;
            var changed = item != current;
            current = item;
            Populate();
            if (changed)
            {
                foreach (var l in listeners.ToList()) l.OnPageSelected(item);
                PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            }
        }
        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public event EventHandler<PageScrolledEventArgs> PageScrolled;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;
        public void AddOnPageChangeListener(IOnPageChangeListener l) { listeners.Add(l); }
        public void RemoveOnPageChangeListener(IOnPageChangeListener l) { listeners.Remove(l); }
        public void ClearOnPageChangeListeners() { listeners.Clear(); }
        public void SetOnPageChangeListener(IOnPageChangeListener l) { listeners.Clear(); listeners.Add(l); }
        public bool IsFakeDragging { get; private set; }
        public bool BeginFakeDrag() { IsFakeDragging = true; return true; }
        public void EndFakeDrag() { IsFakeDragging = false; }
        public void SetPageTransformer(bool reverse, IPageTransformer t) { }
        public interface IOnPageChangeListener { void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels); void OnPageSelected(int position); void OnPageScrollStateChanged(int state); }
        public interface IPageTransformer { void TransformPage(Android.Views.View page, float position); }
        public class SimpleOnPageChangeListener : Java.Lang.Object, IOnPageChangeListener
        {
            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
            public virtual void OnPageSelected(int position) { }
            public virtual void OnPageScrollStateChanged(int state) { }
        }
        public class PageSelectedEventArgs : EventArgs { public PageSelectedEventArgs(int p) { Position = p; } public int Position { get; } }
        public class PageScrolledEventArgs : EventArgs { public int Position { get; set; } public float PositionOffset { get; set; } public int PositionOffsetPixels { get; set; } }
        public class PageScrollStateChangedEventArgs : EventArgs { public int State { get; set; } }
        public override string ToString() => base.ToString() + " page " + current + "/" + (adapter?.Count ?? 0);
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        IOnRefreshListener listener;
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SwipeRefreshLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Refreshing { get; set; }
        public event EventHandler Refresh;
        public void SetOnRefreshListener(IOnRefreshListener l) { listener = l; }
        public void SetColorSchemeColors(params int[] colors) { }
        public void SetColorSchemeResources(params int[] colorResIds) { }
        public void SetProgressBackgroundColorSchemeColor(int color) { }
        public void SetDistanceToTriggerSync(int distance) { }
        /// <summary>The host pulls the view down to refresh.</summary>
        public override bool PerformClick()
        {
            if (!Enabled) return false;
            Refreshing = true;
            listener?.OnRefresh();
            Refresh?.Invoke(this, EventArgs.Empty);
            return true;
        }
        public interface IOnRefreshListener { void OnRefresh(); }
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : ViewGroup
    {
        readonly List<IDrawerListener> listeners = new List<IDrawerListener>();
        bool open;
        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected DrawerLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        Android.Views.View Drawer => ChildCount > 1 ? GetChildAt(1) : null;
        /// <summary>
        /// A single flag serves every drawer and gravity here; the real layout tracks each drawer
        /// separately.
        /// </summary>
        public bool IsDrawerOpen(int gravity) => open;
        public bool IsDrawerOpen(Android.Views.View drawer) => open;
        public bool IsDrawerVisible(int gravity) => open;
        /// <summary>
        /// The real DrawerLayout throws IllegalArgumentException when no drawer has the given
        /// gravity. This stub opens anyway, reports the second child or null, and calls listeners
        /// at once, with no slide or state-change callbacks.
        /// </summary>
        public void OpenDrawer(int gravity) => Set(true);
        public void OpenDrawer(Android.Views.View drawer) => Set(true);
        public void CloseDrawer(int gravity) => Set(false);
        public void CloseDrawer(Android.Views.View drawer) => Set(false);
        public void CloseDrawers() => Set(false);
        public void SetDrawerLockMode(int mode) { }
        public void SetDrawerShadow(int resId, int gravity) { }
        public void SetScrimColor(int color) { }
        public void AddDrawerListener(IDrawerListener l) { listeners.Add(l); }
        public void RemoveDrawerListener(IDrawerListener l) { listeners.Remove(l); }
        public void SetDrawerListener(IDrawerListener l) { listeners.Clear(); listeners.Add(l); }
        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;
        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;
        void Set(bool value)
        {
            if (open == value) return;
            open = value;
            var d = Drawer;
            foreach (var l in listeners.ToList()) { if (value) l.OnDrawerOpened(d); else l.OnDrawerClosed(d); }
            if (value) DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(d)); else DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(d));
        }
        public const int LockModeUnlocked = 0, LockModeLockedClosed = 1, LockModeLockedOpen = 2;
        public interface IDrawerListener { void OnDrawerClosed(Android.Views.View drawerView); void OnDrawerOpened(Android.Views.View drawerView); void OnDrawerSlide(Android.Views.View drawerView, float slideOffset); void OnDrawerStateChanged(int newState); }
        public class DrawerOpenedEventArgs : EventArgs { public DrawerOpenedEventArgs(Android.Views.View v) { DrawerView = v; } public Android.Views.View DrawerView { get; } }
        public class DrawerClosedEventArgs : EventArgs { public DrawerClosedEventArgs(Android.Views.View v) { DrawerView = v; } public Android.Views.View DrawerView { get; } }
        public new class LayoutParams : ViewGroup.MarginLayoutParams { public LayoutParams(int w, int h) : base(w, h) { } public int Gravity { get; set; } }
    }
}

namespace AndroidX.AppCompat.App
{
    public class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
    {
        readonly AndroidX.DrawerLayout.Widget.DrawerLayout drawer;
        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openRes, int closeRes) { drawer = drawerLayout; }
        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, AndroidX.AppCompat.Widget.Toolbar toolbar, int openRes, int closeRes) { drawer = drawerLayout; }
        public bool DrawerIndicatorEnabled { get; set; } = true;
        public void SyncState() { }
        public void OnConfigurationChanged(Android.Content.Res.Configuration c) { }
        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item?.ItemId != Android.Resource.Id.Home || !DrawerIndicatorEnabled) return false;
            if (drawer.IsDrawerOpen(AndroidX.Core.View.GravityCompat.Start)) drawer.CloseDrawers(); else drawer.OpenDrawer(AndroidX.Core.View.GravityCompat.Start);
            return true;
        }
        public virtual void OnDrawerClosed(Android.Views.View drawerView) { }
        public virtual void OnDrawerOpened(Android.Views.View drawerView) { }
        public virtual void OnDrawerSlide(Android.Views.View drawerView, float slideOffset) { }
        public virtual void OnDrawerStateChanged(int newState) { }
        public void SetHomeAsUpIndicator(int resId) { }
        public void SetHomeAsUpIndicator(Drawable d) { }
    }
}
