// Stand-in for Android.Content.Context and ContextWrapper of Mono.Android (stubs/Android): strings and
// resources from the app's Resources, files under the folder the host chooses, system services,
// and starting activities and services through the stand-in host.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.Content
{
    /// <summary>
    /// Imitates Context, with ContextWrapper holding the shared state. Every wrapper shares one
    /// static Resources, PackageManager, ContentResolver, AssetManager and preference cache. Files
    /// are kept in folders under Host.DataDir, which are made on first use. Activities, services,
    /// broadcasts, receivers and permission checks are handed to the host.
    /// </summary>
    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768, MultiProcess = 4, EnableWriteAheadLogging = 8 }

    [Flags]
    public enum Bind { None = 0, AutoCreate = 1, DebugUnbind = 2, NotForeground = 4, AboveClient = 8, AllowOomManagement = 16, WaivePriority = 32, Important = 64, AdjustWithActivity = 128 }

    [Flags]
    public enum ReceiverFlags { None = 0, VisibleToInstantApps = 1, Exported = 2, NotExported = 4 }

    public abstract class Context : Java.Lang.Object
    {
        public const string LocationService = "location";
        public const string InputMethodService = "input_method";
        public const string NotificationService = "notification";
        public const string ConnectivityService = "connectivity";
        public const string WindowService = "window";
        public const string LayoutInflaterService = "layout_inflater";
        public const string AlarmService = "alarm";
        public const string VibratorService = "vibrator";
        public const string TelephonyService = "phone";
        public const string PowerService = "power";
        public const string AudioService = "audio";
        public const string DownloadService = "download";
        public const string BluetoothService = "bluetooth";
        public const string ActivityService = "activity";
        public const string UsbService = "usb";
        public const string ClipboardService = "clipboard";
        public const string SensorService = "sensor";
        public const string KeyguardService = "keyguard";
        public const string WifiService = "wifi";
        public const string StorageService = "storage";

        protected Context() { }
        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Resources Resources { get; }
        public abstract Context ApplicationContext { get; }
        public abstract string PackageName { get; }
        public abstract PackageManager PackageManager { get; }
        public abstract ContentResolver ContentResolver { get; }
        public abstract AssetManager Assets { get; }
        public abstract Resources.Theme Theme { get; }
        public abstract Looper MainLooper { get; }
        public abstract ApplicationInfo ApplicationInfo { get; }
        public abstract Java.IO.File FilesDir { get; }
        public abstract Java.IO.File CacheDir { get; }
        public abstract Java.IO.File ExternalCacheDir { get; }
        public abstract Java.IO.File DataDir { get; }
        public abstract void SetTheme(int resid);
        public abstract Java.Lang.Object GetSystemService(string name);
        public abstract void StartActivity(Intent intent);
        public abstract void StartActivity(Intent intent, Bundle options);
        public abstract ComponentName StartService(Intent service);
        public abstract ComponentName StartForegroundService(Intent service);
        public abstract bool StopService(Intent service);
        public abstract void SendBroadcast(Intent intent);
        public abstract Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter);
        public abstract void UnregisterReceiver(BroadcastReceiver receiver);
        public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);
        public abstract Java.IO.File GetExternalFilesDir(string type);
        public abstract Java.IO.File GetDir(string name, FileCreationMode mode);
        public abstract Java.IO.File GetDatabasePath(string name);
        public abstract Permission CheckSelfPermission(string permission);
        public abstract Permission CheckCallingOrSelfPermission(string permission);
        public abstract Stream OpenFileOutput(string name, FileCreationMode mode);
        public abstract Stream OpenFileInput(string name);
        public abstract bool DeleteFile(string name);
        public abstract bool BindService(Intent service, IServiceConnection conn, Bind flags);
        public abstract void UnbindService(IServiceConnection conn);

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ActivityFlags flags) => RegisterReceiver(receiver, filter);
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, ReceiverFlags flags) => RegisterReceiver(receiver, filter);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public string GetString(int resId) => ResourceTable.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public Java.Lang.ICharSequence GetTextFormatted(int resId) => new Java.Lang.String(GetString(resId));
        public string GetText(int resId) => GetString(resId);
        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color(ResourceTable.GetColor(id));
        public ColorStateList GetColorStateList(int id) => Resources.GetColorStateList(id);
        public Drawable GetDrawable(int id) => Resources.GetDrawable(id);
        public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(this, attrs, null);
        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) => new TypedArray(this, attrs, set);
        /// <summary>
        /// defStyleAttr and defStyleRes are ignored here, and the overload below ignores resid,
        /// while Android reads default values from these styles.
        /// </summary>
        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(this, attrs, set);
        public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray(this, attrs, null);
        public Java.IO.File[] GetExternalFilesDirs(string type) => new[] { GetExternalFilesDir(type) };
        public Java.IO.File ObbDir => GetDir("obb", FileCreationMode.Private);
        public string PackageCodePath => Path.Combine(Host.DataDir, "base.apk");
        public string PackageResourcePath => PackageCodePath;
        public bool IsRestricted => false;
        /// <summary>
        /// Returns the same context and ignores the configuration, while Android makes a new
        /// context with that configuration applied.
        /// </summary>
        public virtual Context CreateConfigurationContext(Configuration c) => this;
    }

    public class ContextWrapper : Context
    {
        Context baseContext;
        Resources.Theme theme;
        public ContextWrapper(Context baseContext) { this.baseContext = baseContext; }
        protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected virtual void AttachBaseContext(Context @base) { baseContext = @base; }
        internal void AttachBase(Context @base) { AttachBaseContext(@base); }
        public Context BaseContext => baseContext;

        static readonly Resources resources = new Resources(null, null, new Configuration());
        static readonly PackageManager packageManager = new PackageManager();
        static readonly ContentResolver contentResolver = new ContentResolver();
        static readonly AssetManager assets = new AssetManager();
        static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();

        public override Resources Resources => resources;
        public override Context ApplicationContext => (Context)Host.Application ?? this;
        public override string PackageName => Host.PackageName;
        public override PackageManager PackageManager => packageManager;
        public override ContentResolver ContentResolver => contentResolver;
        public override AssetManager Assets => assets;
        public override Resources.Theme Theme => theme ?? (theme = resources.NewTheme());
        public override Looper MainLooper => Looper.MainLooper;
        public override ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = Host.PackageName, DataDir = Host.DataDir };
        static Java.IO.File Dir(params string[] parts)
        {
            var p = Path.Combine(Host.DataDir, Path.Combine(parts));
            Directory.CreateDirectory(p);
            return new Java.IO.File(p);
        }
        public override Java.IO.File FilesDir => Dir("files");
        public override Java.IO.File CacheDir => Dir("cache");
        public override Java.IO.File ExternalCacheDir => Dir("external", "Android", "data", Host.PackageName, "cache");
        public override Java.IO.File DataDir => Dir();
        /// <summary>
        /// Only the id is recorded here, and Theme stays the one made from the shared Resources,
        /// while Android switches the context to the given theme.
        /// </summary>
        public override void SetTheme(int resid) { ThemeResId = resid; }
        public int ThemeResId { get; private set; }

        public override Java.Lang.Object GetSystemService(string name) => SystemServices.Get(name, this);

        public override void StartActivity(Intent intent) => StartActivity(intent, null);
        public override void StartActivity(Intent intent, Bundle options)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            Host.LaunchActivity(this, intent, -1, options);
        }
        public override ComponentName StartService(Intent service) => Host.StartService(this, service);
        public override ComponentName StartForegroundService(Intent service) => Host.StartService(this, service);
        public override bool StopService(Intent service) => service.ComponentType != null && Host.StopService(service.ComponentType);
        public override void SendBroadcast(Intent intent) => Host.SendBroadcast(this, intent, false);
        public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            // Always returns null, so a call with a null receiver and a sticky filter gets null
            // here, while Android answers the last sticky broadcast that matches.
            if (receiver != null) Host.Register(receiver, filter, false);
            return null;
        }
        public override void UnregisterReceiver(BroadcastReceiver receiver)
        {
            Host.Unregister(receiver, false);
        }
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (preferences)
            {
                var file = Path.Combine(Host.DataDir, "shared_prefs", (name ?? "default") + ".json");
                if (!preferences.TryGetValue(file, out var p)) preferences[file] = p = new SharedPreferences(file);
                return p;
            }
        }
        public override Java.IO.File GetExternalFilesDir(string type) => type == null ? Dir("external", "Android", "data", Host.PackageName, "files") : Dir("external", "Android", "data", Host.PackageName, "files", type);
        public override Java.IO.File GetDir(string name, FileCreationMode mode) => Dir("app_" + name);
        public override Java.IO.File GetDatabasePath(string name) { Dir("databases"); return new Java.IO.File(Path.Combine(Host.DataDir, "databases", name)); }
        public override Permission CheckSelfPermission(string permission) => PermissionState.Check(permission);
        public override Permission CheckCallingOrSelfPermission(string permission) => PermissionState.Check(permission);
        public override Stream OpenFileOutput(string name, FileCreationMode mode) => new FileStream(Path.Combine(FilesDir.Path, name), (mode & FileCreationMode.Append) != 0 ? FileMode.Append : FileMode.Create);
        public override Stream OpenFileInput(string name) => new FileStream(Path.Combine(FilesDir.Path, name), FileMode.Open, FileAccess.Read);
        public override bool DeleteFile(string name) { var p = Path.Combine(FilesDir.Path, name); if (!File.Exists(p)) return false; File.Delete(p); return true; }
        public override bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            if (service.ComponentType == null) return false;
            // StartService is called whatever the flags are. Android's bindService does not start
            // the service and creates it only with AutoCreate.
            StartService(service);
            Host.Post(() =>
            {
                var s = Host.Services.Find(x => x.GetType() == service.ComponentType);
                var binder = s?.OnBind(service);
                conn.OnServiceConnected(new ComponentName(this, service.ComponentType), binder);
            });
            return true;
        }
        /// <summary>
        /// Empty body here, while Android disconnects the connection and may unbind the service.
        /// </summary>
        public override void UnbindService(IServiceConnection conn) { }
    }

    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    /// <summary>Permissions granted on this stand-in phone.</summary>
    public static class PermissionState
    {
        public static Permission Check(string permission)
        {
            lock (Host.GrantedPermissions) return Host.GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }
        /// <summary>Asks the user (the host's GrantPermission); granted ones are remembered.</summary>
        public static Permission[] Request(string[] permissions)
        {
            var result = new Permission[permissions.Length];
            for (int i = 0; i < permissions.Length; i++)
            {
                var granted = Check(permissions[i]) == Permission.Granted || Host.GrantPermission(permissions[i]);
                if (granted) lock (Host.GrantedPermissions) Host.GrantedPermissions.Add(permissions[i]);
                result[i] = granted ? Permission.Granted : Permission.Denied;
            }
            return result;
        }
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context pkg, string cls) : this(Host.PackageName, cls) { }
        public ComponentName(Context pkg, Type cls) : this(Host.PackageName, cls.FullName) { Type = cls; }
        public ComponentName(Context pkg, Java.Lang.Class cls) : this(Host.PackageName, cls.Name) { Type = cls.Type; }
        public string PackageName { get; }
        public string ClassName { get; }
        /// <summary>
        /// Gives the full class name here, while Android shortens it to a leading dot when it
        /// begins with the package name.
        /// </summary>
        public string ShortClassName => ClassName;
        internal Type Type { get; }
        public string FlattenToString() => PackageName + "/" + ClassName;
        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class ClipData : Java.Lang.Object
    {
        readonly List<Item> items = new List<Item>();
        /// <summary>
        /// mimeTypes is not kept in this stub, while Android keeps it in the clip's description.
        /// </summary>
        public ClipData(string label, string[] mimeTypes, Item item) { Label = label; items.Add(item); }
        public string Label { get; }
        public int ItemCount => items.Count;
        public Item GetItemAt(int index) => items[index];
        public void AddItem(Item item) { items.Add(item); }
        public static ClipData NewPlainText(string label, string text) => new ClipData(label, new[] { "text/plain" }, new Item(text));
        public static ClipData NewUri(ContentResolver resolver, string label, Android.Net.Uri uri) => new ClipData(label, new string[0], new Item(uri));
        public static ClipData NewRawUri(string label, Android.Net.Uri uri) => new ClipData(label, new string[0], new Item(uri));
        public class Item : Java.Lang.Object
        {
            public Item(string text) { Text = text; }
            public Item(Android.Net.Uri uri) { Uri = uri; }
            public string Text { get; }
            public Android.Net.Uri Uri { get; }
        }
    }

    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }
        public bool HasPrimaryClip => PrimaryClip != null;
        public string Text { get => PrimaryClip?.GetItemAt(0)?.Text; set => PrimaryClip = ClipData.NewPlainText("", value); }
    }

    public class ContentValues : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Put(string key, string value) { values[key] = value; }
        public void Put(string key, int value) { values[key] = value; }
        public void Put(string key, long value) { values[key] = value; }
        public void Put(string key, bool value) { values[key] = value; }
        public void Put(string key, double value) { values[key] = value; }
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public string GetAsString(string key) => Get(key)?.ToString();
        public ICollection<string> KeySet() => values.Keys;
    }
}
