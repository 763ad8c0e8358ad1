// Stand-in for Android.Content.Intent, IntentFilter and BroadcastReceiver of Mono.Android
// (stubs/Android): an intent names the class to start (or an action leaving the app) and carries
// its extras in a Bundle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.StandIn;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        None = 0, GrantReadUriPermission = 1, GrantWriteUriPermission = 2, FromBackground = 4, DebugLogResolution = 8,
        ExcludeStoppedPackages = 16, IncludeStoppedPackages = 32, GrantPersistableUriPermission = 64, GrantPrefixUriPermission = 128,
        ReceiverRegisteredOnly = 1073741824, NoHistory = 1073741824, SingleTop = 536870912, NewTask = 268435456,
        MultipleTask = 134217728, ClearTop = 67108864, ForwardResult = 33554432, PreviousIsTop = 16777216,
        ExcludeFromRecents = 8388608, BroughtToFront = 4194304, ResetTaskIfNeeded = 2097152, LaunchedFromHistory = 1048576,
        ClearWhenTaskReset = 524288, NewDocument = 524288, NoUserAction = 262144, ReorderToFront = 131072,
        NoAnimation = 65536, ClearTask = 32768, TaskOnHome = 16384, RetainInRecents = 8192, LaunchAdjacent = 4096
    }

    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionEdit = "android.intent.action.EDIT";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
        public const string ActionInsert = "android.intent.action.INSERT";
        public const string ActionSearch = "android.intent.action.SEARCH";
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraBcc = "android.intent.extra.BCC";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraHtmlText = "android.intent.extra.HTML_TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
        public const string ExtraPhoneNumber = "android.intent.extra.PHONE_NUMBER";
        public const string ExtraLocalOnly = "android.intent.extra.LOCAL_ONLY";

        Bundle extras;
        readonly HashSet<string> categories = new HashSet<string>();

        public Intent() { }
        public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }
        public Intent(Context packageContext, Java.Lang.Class cls) { SetClass(packageContext, cls.Type); }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(string action, Android.Net.Uri uri, Context packageContext, Type type) : this(packageContext, type) { Action = action; Data = uri; }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; ComponentType = o.ComponentType; Component = o.Component; Package = o.Package;
            if (o.extras != null) extras = new Bundle(o.extras);
            foreach (var c in o.categories) categories.Add(c);
            ClipData = o.ClipData;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public string Type { get; set; }
        public string Scheme => Data?.Scheme;
        public ActivityFlags Flags { get; set; }
        public ComponentName Component { get; set; }
        public string Package { get; set; }
        public ClipData ClipData { get; set; }
        /// <summary>The app class this intent starts (null for one that leaves the app).</summary>
        public System.Type ComponentType { get; private set; }
        public ICollection<string> Categories => categories;
        public Bundle Extras => extras == null ? null : new Bundle(extras);
        Bundle E => extras ?? (extras = new Bundle());

        public Intent SetClass(Context packageContext, System.Type type) { ComponentType = type; Component = new ComponentName(packageContext, type); return this; }
        /// <summary>
        /// This stub does not use packageContext. The package comes from Host.PackageName, and
        /// ComponentType is the first type with that full name found in the loaded assemblies, or
        /// null if none has it.
        /// </summary>
        public Intent SetClassName(Context packageContext, string className)
        {
            ComponentType = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
            Component = new ComponentName(Host.PackageName, className);
            return this;
        }
        public Intent SetComponent(ComponentName c) { Component = c; ComponentType = c?.Type; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string p) { Package = p; return this; }
        public Intent SetFlags(ActivityFlags f) { Flags = f; return this; }
        public Intent AddFlags(ActivityFlags f) { Flags |= f; return this; }
        public Intent AddCategory(string c) { categories.Add(c); return this; }
        public bool HasCategory(string c) => categories.Contains(c);
        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public Intent RemoveExtra(string name) { extras?.Remove(name); return this; }
        public Intent PutExtras(Bundle b) { E.PutAll(b); return this; }
        public Intent PutExtras(Intent i) { if (i.extras != null) E.PutAll(i.extras); return this; }
        public Intent ReplaceExtras(Bundle b) { extras = b == null ? null : new Bundle(b); return this; }
        /// <summary>
        /// This stub never consults the PackageManager. It returns Component, or else a component
        /// named "android" with the action (or an empty string). Android returns null when no
        /// activity resolves.
        /// </summary>
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm) => Component ?? new ComponentName("android", Action ?? "");

        public Intent PutExtra(string name, string value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, long value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, double value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, float value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, short value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, char value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, sbyte value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, long[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, double[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, bool[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, byte[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, IParcelable[] value) { E.Put(name, value); return this; }
        public Intent PutExtra(string name, Java.IO.ISerializable value) { E.Put(name, value); return this; }
        /// <summary>
        /// This stub stores the text as a plain string, so any styling on the char sequence is
        /// lost. Android keeps the CharSequence object itself.
        /// </summary>
        public Intent PutExtra(string name, Java.Lang.ICharSequence value) { E.Put(name, value?.ToString()); return this; }
        public Intent PutStringArrayListExtra(string name, IList<string> value) { E.Put(name, value?.ToList()); return this; }
        public Intent PutIntegerArrayListExtra(string name, IList<Java.Lang.Integer> value) { E.Put(name, value?.Select(i => i.IntValue()).ToList()); return this; }
        public Intent PutIntegerArrayListExtra(string name, IList<int> value) { E.Put(name, value?.ToList()); return this; }
        public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value) { E.Put(name, value?.ToList()); return this; }
        public Intent PutCharSequenceArrayListExtra(string name, IList<Java.Lang.ICharSequence> value) { E.Put(name, value?.Select(v => v.ToString()).ToList()); return this; }

        public string GetStringExtra(string name) => extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool def) => extras == null ? def : extras.GetBoolean(name, def);
        public int GetIntExtra(string name, int def) => extras == null ? def : extras.GetInt(name, def);
        public long GetLongExtra(string name, long def) => extras == null ? def : extras.GetLong(name, def);
        public double GetDoubleExtra(string name, double def) => extras == null ? def : extras.GetDouble(name, def);
        public float GetFloatExtra(string name, float def) => extras == null ? def : extras.GetFloat(name, def);
        public short GetShortExtra(string name, short def) => extras?.Raw(name) is short s ? s : def;
        public char GetCharExtra(string name, char def) => extras?.Raw(name) is char c ? c : def;
        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);
        public int[] GetIntArrayExtra(string name) => extras?.GetIntArray(name);
        public long[] GetLongArrayExtra(string name) => extras?.Raw(name) as long[];
        public double[] GetDoubleArrayExtra(string name) => extras?.Raw(name) as double[];
        public byte[] GetByteArrayExtra(string name) => extras?.GetByteArray(name);
        public IList<string> GetStringArrayListExtra(string name) => extras?.GetStringArrayList(name);
        public IList<Java.Lang.Integer> GetIntegerArrayListExtra(string name) => extras?.GetIntegerArrayList(name);
        public Java.Lang.Object GetParcelableExtra(string name) => extras?.GetParcelable(name);
        /// <summary>
        /// The cls argument is ignored here. The type check is only the `as T` cast, which gives
        /// null on a mismatch.
        /// </summary>
        public T GetParcelableExtra<T>(string name, Java.Lang.Class cls) where T : class => extras?.Raw(name) as T;
        public IList<IParcelable> GetParcelableArrayListExtra(string name) => (extras?.Raw(name) as IEnumerable<IParcelable>)?.ToList();
        public IParcelable[] GetParcelableArrayExtra(string name) => extras?.Raw(name) as IParcelable[];
        public Java.IO.ISerializable GetSerializableExtra(string name) => extras?.Raw(name) as Java.IO.ISerializable;
        public Bundle GetBundleExtra(string name) => extras?.GetBundle(name);
        public Java.Lang.ICharSequence GetCharSequenceExtra(string name) { var s = extras?.GetString(name); return s == null ? null : new Java.Lang.String(s); }

        public static Intent CreateChooser(Intent target, string title) => CreateChooser(target, title == null ? null : (Java.Lang.ICharSequence)new Java.Lang.String(title));
        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title)
        {
            var i = new Intent(ActionChooser);
            i.PutExtra(ExtraIntent, target);
            i.PutExtra(ExtraTitle, title?.ToString());
            return i;
        }
        public Intent SetClipData(ClipData c) { ClipData = c; return this; }

        /// <summary>
        /// This stub returns the data URI's text, or ToString() when there is no data. Android
        /// encodes the whole intent, extras included. ToUri likewise ignores its flags.
        /// </summary>
        public string ToURI() => Data?.ToString() ?? ToString();
        public string ToUri(int flags) => ToURI();
        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { dest.WriteValue(this); }

        /// <summary>
        /// Unlike Android's output, flags, categories and package are left out here, and cmp shows
        /// only the class name.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add("act=" + Action);
            if (Data != null) parts.Add("dat=" + Data);
            if (Type != null) parts.Add("typ=" + Type);
            if (Component != null) parts.Add("cmp=" + Component.ClassName);
            if (extras != null && !extras.IsEmpty) parts.Add("(has extras)");
            return "Intent { " + string.Join(" ", parts) + " }";
        }

        /// <summary>The extras as a plain dictionary (for the host's report).</summary>
        public IDictionary<string, object> ExtraValues => extras == null ? new Dictionary<string, object>() : extras.Values;
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        readonly List<string> categories = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { actions.Add(action); }
        /// <summary>
        /// The dataType argument is dropped in this stub. Android adds it as a data type, and there
        /// a malformed type throws.
        /// </summary>
        public IntentFilter(string action, string dataType) { actions.Add(action); }
        public void AddAction(string action) { actions.Add(action); }
        public void AddCategory(string c) { categories.Add(c); }
        /// <summary>
        /// This stub has an empty body, so the scheme is not recorded. Android adds it to the
        /// filter.
        /// </summary>
        public void AddDataScheme(string s) { }
        public int Priority { get; set; }
        public int CountActions() => actions.Count;
        public string GetAction(int i) => actions[i];
        public bool HasAction(string a) => actions.Contains(a);
        /// <summary>
        /// Matches only on the action; added categories and data are never checked.
        /// </summary>
        public bool Matches(Intent intent) => intent.Action != null && actions.Contains(intent.Action);
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
        /// <summary>
        /// This stub always reports false, and AbortBroadcast does nothing.
        /// </summary>
        public bool IsOrderedBroadcast => false;
        public void AbortBroadcast() { }
        public PendingResult GoAsync() => new PendingResult();
        public Result ResultCode { get; set; }
        public string ResultData { get; set; }
        /// <summary>
        /// Finish does nothing in this stub, so it never ends any pending broadcast.
        /// </summary>
        public class PendingResult : Java.Lang.Object { public void Finish() { } }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
        public string Permission { get; set; }
        public string Process { get; set; }
        public bool DirectBootAware { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities) { Authorities = authorities; }
        public string[] Authorities { get; }
        public bool Exported { get; set; }
        public bool GrantUriPermissions { get; set; }
        public string Name { get; set; }
    }
}
