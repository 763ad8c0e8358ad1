// Stand-in for Android.Util of Mono.Android (stubs/Android): the log (kept for the host), display
// metrics at density 1, typed values, sparse arrays, Base64 and the LRU cache.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Util
{
    public enum LogPriority { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7 }

    public static class Log
    {
        /// <summary>
        /// Every call returns 0 here, while Android's Log methods return the number of bytes
        /// written, and the line goes into the host's shared list under its lock instead of logcat.
        /// </summary>
        static int Write(string level, string tag, string msg)
        {
            lock (Android.StandIn.Host.Log) Android.StandIn.Host.Log.Add(level + "/" + tag + ": " + msg);
            return 0;
        }
        public static int Verbose(string tag, string msg) => Write("V", tag, msg);
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
        public static int Info(string tag, string msg) => Write("I", tag, msg);
        public static int Warn(string tag, string msg) => Write("W", tag, msg);
        public static int Error(string tag, string msg) => Write("E", tag, msg);
        public static int Wtf(string tag, string msg) => Write("A", tag, msg);
        public static int Verbose(string tag, string format, params object[] args) => Write("V", tag, string.Format(format, args));
        public static int Debug(string tag, string format, params object[] args) => Write("D", tag, string.Format(format, args));
        public static int Info(string tag, string format, params object[] args) => Write("I", tag, string.Format(format, args));
        public static int Warn(string tag, string format, params object[] args) => Write("W", tag, string.Format(format, args));
        public static int Error(string tag, string format, params object[] args) => Write("E", tag, string.Format(format, args));
        public static int Debug(string tag, string msg, Java.Lang.Throwable tr) => Write("D", tag, msg + " " + tr);
        public static int Info(string tag, string msg, Java.Lang.Throwable tr) => Write("I", tag, msg + " " + tr);
        public static int Warn(string tag, string msg, Java.Lang.Throwable tr) => Write("W", tag, msg + " " + tr);
        public static int Error(string tag, string msg, Java.Lang.Throwable tr) => Write("E", tag, msg + " " + tr);
        public static int Error(string tag, Java.Lang.Throwable tr, string msg) => Write("E", tag, msg + " " + tr);
        /// <summary>
        /// Always true here; on Android a tag's default level is INFO, so Verbose and Debug give
        /// false unless a system property lowers it.
        /// </summary>
        public static bool IsLoggable(string tag, LogPriority level) => true;
        public static string GetStackTraceString(Java.Lang.Throwable tr) => tr?.ToString();
        public static int WriteLine(LogPriority priority, string tag, string msg) => Write(priority.ToString().Substring(0, 1), tag, msg);
    }

    public enum DisplayMetricsDensity { Low = 120, Medium = 160, Default = 160, Tv = 213, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 1;
        public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Medium;
        public float ScaledDensity { get; set; } = 1;
        public float Xdpi { get; set; } = 160;
        public float Ydpi { get; set; } = 160;
        public const int DensityDefault = 160;
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public enum DataType { Null = 0, Reference = 1, Attribute = 2, String = 3, Float = 4, Dimension = 5, Fraction = 6, IntDec = 16, IntHex = 17, IntBoolean = 18, IntColorArgb8 = 28, IntColorRgb8 = 29, FirstColorInt = 28, LastColorInt = 31 }

    public class TypedValue : Java.Lang.Object
    {
        public int Data { get; set; }
        public int ResourceId { get; set; }
        public DataType Type { get; set; }
        public string String { get; set; }
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In: return value * metrics.Xdpi;
                case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
                default: return value;
            }
        }
        /// <summary>
        /// Returns data unchanged, as GetDimension returns Data; Android decodes the complex unit
        /// and radix from the value and scales it by the metrics.
        /// </summary>
        public static int ComplexToDimensionPixelSize(int data, DisplayMetrics metrics) => data;
        public float GetDimension(DisplayMetrics metrics) => Data;
    }

    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string ns, string name);
        bool GetAttributeBooleanValue(string ns, string name, bool defaultValue);
        int GetAttributeIntValue(string ns, string name, int defaultValue);
        int GetAttributeResourceValue(string ns, string name, int defaultValue);
        string IdAttribute { get; }
        int StyleAttribute { get; }
        string PositionDescription { get; }
    }

    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException() { }
        public AndroidException(string message) : base(message) { }
    }

    public class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException() { }
        public AndroidRuntimeException(string message) : base(message) { }
    }

    public class SparseArray : Java.Lang.Object
    {
        readonly SortedDictionary<int, Java.Lang.Object> map = new SortedDictionary<int, Java.Lang.Object>();
        public SparseArray() { }
        public SparseArray(int capacity) { }
        public void Put(int key, Java.Lang.Object value) { map[key] = value; }
        public void Append(int key, Java.Lang.Object value) { map[key] = value; }
        public Java.Lang.Object Get(int key) => map.TryGetValue(key, out var v) ? v : null;
        public Java.Lang.Object Get(int key, Java.Lang.Object def) => map.TryGetValue(key, out var v) ? v : def;
        public void Remove(int key) { map.Remove(key); }
        public void Delete(int key) { map.Remove(key); }
        public int Size() => map.Count;
        public int KeyAt(int index) => map.Keys.ElementAt(index);
        public Java.Lang.Object ValueAt(int index) => map.Values.ElementAt(index);
        public int IndexOfKey(int key) => map.Keys.ToList().IndexOf(key);
        public void Clear() { map.Clear(); }
    }

    public class SparseArray<E> : SparseArray where E : Java.Lang.Object
    {
        public new E Get(int key) => (E)base.Get(key);
        public new E ValueAt(int index) => (E)base.ValueAt(index);
    }

    public class SparseBooleanArray : Java.Lang.Object
    {
        readonly SortedDictionary<int, bool> map = new SortedDictionary<int, bool>();
        public void Put(int key, bool value) { map[key] = value; }
        public void Append(int key, bool value) { map[key] = value; }
        public bool Get(int key) => map.TryGetValue(key, out var v) && v;
        public bool Get(int key, bool def) => map.TryGetValue(key, out var v) ? v : def;
        public void Delete(int key) { map.Remove(key); }
        public int Size() => map.Count;
        public int KeyAt(int index) => map.Keys.ElementAt(index);
        public bool ValueAt(int index) => map.Values.ElementAt(index);
        public int IndexOfKey(int key) => map.Keys.ToList().IndexOf(key);
        public void Clear() { map.Clear(); }
    }

    public class SparseIntArray : Java.Lang.Object
    {
        readonly SortedDictionary<int, int> map = new SortedDictionary<int, int>();
        public void Put(int key, int value) { map[key] = value; }
        public int Get(int key) => map.TryGetValue(key, out var v) ? v : 0;
        public int Get(int key, int def) => map.TryGetValue(key, out var v) ? v : def;
        public int Size() => map.Count;
        public int KeyAt(int index) => map.Keys.ElementAt(index);
        public int ValueAt(int index) => map.Values.ElementAt(index);
    }

    [Flags]
    public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8, NoClose = 16 }

    public static class Base64
    {
        /// <summary>
        /// Bad input throws FormatException from Convert here, where Android throws
        /// IllegalArgumentException.
        /// </summary>
        public static byte[] Decode(string str, Base64Flags flags)
        {
            var s = str.Trim().Replace("\n", "").Replace("\r", "");
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('-', '+').Replace('_', '/');
            while (s.Length % 4 != 0) s += "=";
            return Convert.FromBase64String(s);
        }
        public static byte[] Decode(byte[] input, Base64Flags flags) => Decode(System.Text.Encoding.ASCII.GetString(input), flags);
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input);
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('+', '-').Replace('/', '_');
            if ((flags & Base64Flags.NoPadding) != 0) s = s.TrimEnd('=');
            // The Crlf flag is ignored: lines of 76 characters are always joined and ended with
            // \n, where Android ends them with \r\n under Crlf.
            if ((flags & Base64Flags.NoWrap) == 0) s = string.Join("\n", Enumerable.Range(0, (s.Length + 75) / 76).Select(i => s.Substring(i * 76, Math.Min(76, s.Length - i * 76)))) + "\n";
            return s;
        }
        public static byte[] Encode(byte[] input, Base64Flags flags) => System.Text.Encoding.ASCII.GetBytes(EncodeToString(input, flags));
    }

    public class LruCache : Java.Lang.Object
    {
        readonly int maxSize;
        readonly LinkedList<(Java.Lang.Object key, Java.Lang.Object value)> order = new LinkedList<(Java.Lang.Object, Java.Lang.Object)>();
        int size;
        /// <summary>
        /// Android's LruCache throws on a maxSize of zero or less and on null keys or values, and
        /// calls its create and entryRemoved hooks; this one does neither.
        /// </summary>
        public LruCache(int maxSize) { this.maxSize = maxSize; }
        protected virtual int SizeOf(Java.Lang.Object key, Java.Lang.Object value) => 1;
        public Java.Lang.Object Get(Java.Lang.Object key)
        {
            lock (order)
            {
                var n = order.First;
                while (n != null && !Equals(n.Value.key, key)) n = n.Next;
                if (n == null) return null;
                order.Remove(n); order.AddFirst(n);
                return n.Value.value;
            }
        }
        public Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            lock (order)
            {
                var old = Remove(key);
                order.AddFirst((key, value));
                size += SizeOf(key, value);
                while (size > maxSize && order.Count > 0) { var last = order.Last.Value; order.RemoveLast(); size -= SizeOf(last.key, last.value); }
                return old;
            }
        }
        public Java.Lang.Object Remove(Java.Lang.Object key)
        {
            lock (order)
            {
                var n = order.First;
                while (n != null && !Equals(n.Value.key, key)) n = n.Next;
                if (n == null) return null;
                order.Remove(n);
                size -= SizeOf(n.Value.key, n.Value.value);
                return n.Value.value;
            }
        }
        public void EvictAll() { lock (order) { order.Clear(); size = 0; } }
        public int Size() => size;
        public int MaxSize() => maxSize;
    }

    public static class Patterns
    {
        public static readonly Java.Util.Regex.Pattern EmailAddress = Java.Util.Regex.Pattern.Compile(@"[a-zA-Z0-9\+\.\_\%\-\+]{1,256}\@[a-zA-Z0-9][a-zA-Z0-9\-]{0,64}(\.[a-zA-Z0-9][a-zA-Z0-9\-]{0,25})+");
        public static readonly Java.Util.Regex.Pattern Phone = Java.Util.Regex.Pattern.Compile(@"(\+[0-9]+[\- \.]*)?(\([0-9]+\)[\- \.]*)?([0-9][0-9\- \.]+[0-9])");
        public static readonly Java.Util.Regex.Pattern WebUrl = Java.Util.Regex.Pattern.Compile(@"((https?|ftp)://)?[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,}(/\S*)?");
    }

    public class Size : Java.Lang.Object
    {
        public Size(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }
}

namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;
        Pattern(string p, System.Text.RegularExpressions.RegexOptions o) { regex = new System.Text.RegularExpressions.Regex(p, o); PatternString = p; }
        public string PatternString { get; }
        public const int CaseInsensitive = 2;
        public static Pattern Compile(string regex) => new Pattern(regex, System.Text.RegularExpressions.RegexOptions.None);
        /// <summary>
        /// Only the case-insensitive bit is read; Java's other flags, such as MULTILINE or DOTALL,
        /// are dropped.
        /// </summary>
        public static Pattern Compile(string regex, int flags) => new Pattern(regex, (flags & CaseInsensitive) != 0 ? System.Text.RegularExpressions.RegexOptions.IgnoreCase : System.Text.RegularExpressions.RegexOptions.None);
        public Matcher Matcher(Java.Lang.ICharSequence input) => new Matcher(regex, input?.ToString());
        public Matcher Matcher(string input) => new Matcher(regex, input);
        public static bool Matches(string regex, Java.Lang.ICharSequence input) => Compile("^(?:" + regex + ")$").Matcher(input).Matches();
    }

    public sealed class Matcher : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;
        readonly string input;
        System.Text.RegularExpressions.Match current;
        internal Matcher(System.Text.RegularExpressions.Regex r, string input) { regex = r; this.input = input ?? ""; }
        /// <summary>
        /// Tests only the first match, so unlike Java's matches() a shorter leftmost alternative
        /// can make this false even when the whole input would match; it also sets no current match
        /// for Group.
        /// </summary>
        public bool Matches() { var m = regex.Match(input); return m.Success && m.Index == 0 && m.Length == input.Length; }
        public bool Find() { current = current == null ? regex.Match(input) : current.NextMatch(); return current.Success; }
        /// <summary>
        /// With no current match, Group, Start and End give null or -1 here, where Java throws
        /// IllegalStateException.
        /// </summary>
        public string Group() => current?.Value;
        public string Group(int g) => current?.Groups[g].Value;
        public int Start() => current?.Index ?? -1;
        public int End() => current == null ? -1 : current.Index + current.Length;
        public bool LookingAt() { var m = regex.Match(input); return m.Success && m.Index == 0; }
    }
}
