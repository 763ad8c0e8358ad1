// Stand-in for Android.Content.Res of Mono.Android (stubs/Android): Resources reads strings,
// colours, dimensions and arrays from the app's Resources/values; drawables are placeholders that
// keep their resource id; assets come from the app's assets folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;

namespace Android.Content.Res
{
    /// <summary>
    /// Serves every value from ResourceTable under one fixed configuration and screen, and themes
    /// keep no styles, so theme lookups mostly miss.
    /// </summary>
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2, Square = 3 }

    [Flags]
    public enum ScreenLayout { SizeUndefined = 0, SizeSmall = 1, SizeNormal = 2, SizeLarge = 3, SizeXlarge = 4, SizeMask = 15, LongNo = 16, LongYes = 32, LongMask = 48 }

    [Flags]
    public enum UiMode { TypeNormal = 1, NightNo = 16, NightYes = 32, NightMask = 48, TypeMask = 15 }

    public class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        /// <summary>
        /// Copies only orientation, locale, font scale and UI mode, where Android's copy
        /// constructor copies every field.
        /// </summary>
        public Configuration(Configuration o) { Orientation = o.Orientation; Locale = o.Locale; FontScale = o.FontScale; UiMode = o.UiMode; }
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
        public Android.OS.LocaleList Locales => new Android.OS.LocaleList(Locale);
        public void SetLocale(Java.Util.Locale l) { Locale = l; }
        public float FontScale { get; set; } = 1;
        public ScreenLayout ScreenLayout { get; set; } = ScreenLayout.SizeNormal;
        public UiMode UiMode { get; set; } = UiMode.TypeNormal | UiMode.NightNo;
        public int ScreenWidthDp { get; set; } = 411;
        public int ScreenHeightDp { get; set; } = 731;
        public int SmallestScreenWidthDp { get; set; } = 411;
        public int DensityDpi { get; set; } = 160;
        public int Keyboard { get; set; }
        public int KeyboardHidden { get; set; }
        public bool IsLayoutSizeAtLeast(ScreenLayout size) => (ScreenLayout & ScreenLayout.SizeMask) >= size;
    }

    public class Resources : Java.Lang.Object
    {
        readonly Configuration configuration;
        readonly DisplayMetrics metrics = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 1, ScaledDensity = 1, DensityDpi = DisplayMetricsDensity.Medium, Xdpi = 160, Ydpi = 160 };
        public Resources(AssetManager assets, DisplayMetrics metrics, Configuration config) { configuration = config ?? new Configuration(); if (metrics != null) this.metrics = metrics; }
        public static Resources System { get; } = new Resources(null, null, new Configuration());
        public Configuration Configuration => configuration;
        public DisplayMetrics DisplayMetrics => metrics;
        /// <summary>
        /// Only the locale is taken over and the metrics are ignored, where Android applies the
        /// whole new configuration.
        /// </summary>
        public void UpdateConfiguration(Configuration config, DisplayMetrics m) { if (config != null) configuration.Locale = config.Locale; }

        public string GetString(int id) => ResourceTable.GetString(id);
        public string GetString(int id, params Java.Lang.Object[] formatArgs) => Android.StandIn.JavaFormat.Format(GetString(id), formatArgs?.Select(a => a?.ToNetObject()).ToArray());
        public string GetText(int id) => GetString(id);
        public Java.Lang.ICharSequence GetTextFormatted(int id) => new Java.Lang.String(GetString(id));
        /// <summary>
        /// The quantity is ignored: the one value stored for the plural is used for every count,
        /// where Android picks the form by the locale's plural rules.
        /// </summary>
        public string GetQuantityString(int id, int quantity) => ResourceTable.ValueOf(id, "plurals") ?? GetString(id);
        public string GetQuantityString(int id, int quantity, params Java.Lang.Object[] formatArgs) => Android.StandIn.JavaFormat.Format(GetQuantityString(id, quantity), formatArgs?.Select(a => a?.ToNetObject()).ToArray());
        public string[] GetStringArray(int id) => ResourceTable.GetArray(id).ToArray();
        public Java.Lang.ICharSequence[] GetTextArray(int id) => ResourceTable.GetArray(id).Select(s => (Java.Lang.ICharSequence)new Java.Lang.String(s)).ToArray();
        public int[] GetIntArray(int id) => ResourceTable.GetArray(id).Select(s => int.TryParse(s, out var i) ? i : 0).ToArray();
        public TypedArray ObtainTypedArray(int id) => new TypedArray(null, ResourceTable.GetArray(id));
        public int GetInteger(int id) => int.TryParse(ResourceTable.ValueOf(id, "integer"), out var i) ? i : throw new NotFoundException("Integer resource ID #0x" + id.ToString("x"));
        /// <summary>
        /// A missing or non-bool resource gives false here, where Android throws NotFoundException.
        /// </summary>
        public bool GetBoolean(int id) => ResourceTable.ValueOf(id, "bool") == "true";
        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color(ResourceTable.GetColor(id));
        public Android.Graphics.Color GetColor(int id, Theme theme) => GetColor(id);
        public ColorStateList GetColorStateList(int id) => ColorStateList.ValueOf(GetColor(id));
        public ColorStateList GetColorStateList(int id, Theme theme) => GetColorStateList(id);
        public float GetDimension(int id) => ResourceTable.GetDimension(id);
        /// <summary>
        /// Math.Round rounds half to even, so 2.5 gives 2 and 0.4 gives 0, where Android rounds
        /// half away from zero and gives at least one pixel for a nonzero size.
        /// </summary>
        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));
        public int GetDimensionPixelOffset(int id) => (int)GetDimension(id);
        public Drawable GetDrawable(int id) => Drawable.FromResource(this, id);
        public Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        public Drawable GetDrawableForDensity(int id, int density) => GetDrawable(id);
        public string GetResourceEntryName(int id) => ResourceTable.NameOf(id) ?? throw new NotFoundException("Unable to find resource ID #0x" + id.ToString("x"));
        public string GetResourceName(int id) => Host.PackageName + ":" + (ResourceTable.KindOf(id) ?? "").ToLowerInvariant() + "/" + GetResourceEntryName(id);
        public string GetResourceTypeName(int id) => (ResourceTable.KindOf(id) ?? "").ToLowerInvariant();

        static readonly Dictionary<string, string> kinds = new Dictionary<string, string>
        {
            { "string", "String" }, { "id", "Id" }, { "drawable", "Drawable" }, { "color", "Color" }, { "layout", "Layout" },
            { "mipmap", "Mipmap" }, { "dimen", "Dimension" }, { "array", "Array" }, { "menu", "Menu" }, { "raw", "Raw" }, { "style", "Style" }, { "font", "Font" }, { "xml", "Xml" },
        };

        /// <summary>The id of a resource by name and type (0 when there is none).</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (name == null) return 0;
            bool framework = name.StartsWith("android:") || defPackage == "android";
            if (name.Contains(":")) name = name.Substring(name.IndexOf(':') + 1);
            if (name.Contains("/")) { defType = name.Substring(0, name.IndexOf('/')); name = name.Substring(name.IndexOf('/') + 1); }
            if (defPackage == "android" && defType == "id" && name == "action_bar_title")
                return Android.Views.Window.ActionBarTitleId;
            // Types outside the kinds table, such as integer, bool, plurals or attr, always give 0
            // here, though Android finds them.
            if (defType == null || !kinds.TryGetValue(defType, out var kind)) return 0;
            // A framework id ("android:id/search_src_text") is one of Android.Resource.Id's.
            if (framework && kind == "Id") { var fw = ResourceTable.Resolve("@android:id/" + name); if (fw != 0) return fw; }
            return ResourceTable.IdOf(kind, name);
        }

        public Stream OpenRawResource(int id)
        {
            var f = ResourceTable.FileOf(id, "raw");
            if (f == null) throw new NotFoundException("File res/raw resource ID #0x" + id.ToString("x"));
            return File.OpenRead(f);
        }

        public Theme NewTheme() => new Theme(this);

        public class Theme : Java.Lang.Object
        {
            readonly Resources resources;
            internal Theme(Resources r) { resources = r; }
            public Resources Resources => resources;
            /// <summary>
            /// Styles are not applied, so ApplyStyle and SetTo leave the theme as it was.
            /// </summary>
            public void ApplyStyle(int resId, bool force) { }
            public void SetTo(Theme other) { }
            /// <summary>Theme attributes are not kept: the value answers "not found" and stays empty.</summary>
            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs)
            {
                if (resid == Android.Resource.Attribute.ActionBarSize) { outValue.Data = 56; outValue.Type = DataType.Dimension; return true; }
                return false;
            }
            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(null, attrs, null);
            public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray(null, attrs, null);
            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(null, attrs, set);
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string name) : base(name) { }
        }
    }

    /// <summary>Styled attribute values: the stand-in keeps no themes, so each read answers its default.</summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly List<string> values;
        readonly IAttributeSet set;
        /// <summary>
        /// The attribute set is stored but never read, so attributes written in a layout never
        /// reach the getters, unlike Android.
        /// </summary>
        internal TypedArray(Context context, int[] attrs, IAttributeSet set) { values = new List<string>(); this.set = set; Length = attrs?.Length ?? 0; }
        internal TypedArray(Context context, List<string> values) { this.values = values; Length = values.Count; }
        public int Length { get; }
        /// <summary>
        /// Always 0, where Android counts the attributes that hold values.
        /// </summary>
        public int IndexCount => 0;
        string At(int i) => i >= 0 && i < values.Count ? values[i] : null;
        public bool HasValue(int index) => At(index) != null;
        public Android.Graphics.Color GetColor(int index, Android.Graphics.Color defValue) { var v = At(index); return v == null ? defValue : new Android.Graphics.Color(ResourceTable.ParseColor(v)); }
        public Android.Graphics.Color GetColor(int index, int defValue) => GetColor(index, new Android.Graphics.Color(defValue));
        public ColorStateList GetColorStateList(int index) { var v = At(index); return v == null ? null : ColorStateList.ValueOf(new Android.Graphics.Color(ResourceTable.ParseColor(v))); }
        public string GetString(int index) => At(index) == null ? null : ResourceTable.Text(At(index));
        public string GetText(int index) => GetString(index);
        public Java.Lang.ICharSequence GetTextFormatted(int index) { var s = GetString(index); return s == null ? null : new Java.Lang.String(s); }
        public bool GetBoolean(int index, bool defValue) { var v = At(index); return v == null ? defValue : v == "true"; }
        public int GetInt(int index, int defValue) { var v = At(index); return v != null && int.TryParse(v, out var i) ? i : defValue; }
        public int GetInteger(int index, int defValue) => GetInt(index, defValue);
        public float GetFloat(int index, float defValue) { var v = At(index); return v != null && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f : defValue; }
        public float GetDimension(int index, float defValue) { var v = At(index); return v == null ? defValue : ResourceTable.ParseDimension(v); }
        public int GetDimensionPixelSize(int index, int defValue) => (int)GetDimension(index, defValue);
        public int GetDimensionPixelOffset(int index, int defValue) => (int)GetDimension(index, defValue);
        public int GetLayoutDimension(int index, int defValue) => (int)GetDimension(index, defValue);
        public int GetResourceId(int index, int defValue) { var v = At(index); var r = ResourceTable.Resolve(v); return r != 0 ? r : defValue; }
        public Drawable GetDrawable(int index) { var r = GetResourceId(index, 0); return r == 0 ? null : Drawable.FromResource(Resources.System, r); }
        public void Recycle() { }
    }

    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states;
        readonly int[] colors;
        public ColorStateList(int[][] states, int[] colors) { this.states = states; this.colors = colors; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });
        public int DefaultColor => colors.Length > 0 ? colors[colors.Length - 1] : 0;
        public int GetColorForState(int[] stateSet, int defaultColor)
        {
            for (int i = 0; i < states.Length; i++)
                if (states[i].All(s => s > 0 ? stateSet != null && stateSet.Contains(s) : stateSet == null || !stateSet.Contains(-s))) return colors[i];
            return defaultColor;
        }
        public bool IsStateful => states.Length > 1;
        public ColorStateList WithAlpha(int alpha) => new ColorStateList(states, colors.Select(c => (c & 0x00FFFFFF) | (alpha << 24)).ToArray());
    }

    public class AssetManager : Java.Lang.Object
    {
        public static string Root
        {
            get
            {
                if (Host.AssetsDir != null) return Host.AssetsDir;
                var res = ResourceTable.ResourcesDir;
                var p = Path.Combine(Path.GetDirectoryName(res.TrimEnd('/', '\\')), "Assets");
                return Host.AssetsDir = p;
            }
        }
        public Stream Open(string fileName)
        {
            var p = Path.Combine(Root, fileName);
            if (!File.Exists(p)) throw new Java.IO.FileNotFoundException(fileName);
            return File.OpenRead(p);
        }
        public Stream Open(string fileName, Access mode) => Open(fileName);
        public string[] List(string path)
        {
            var p = Path.Combine(Root, path ?? "");
            return Directory.Exists(p) ? Directory.GetFileSystemEntries(p).Select(Path.GetFileName).ToArray() : new string[0];
        }
        public void Close() { }
        public enum Access { Unknown = 0, Random = 1, Streaming = 2, Buffer = 3 }
    }
}
