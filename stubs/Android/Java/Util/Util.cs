// Stand-in for the Java.Util, Java.Text, Java.Net and Java.IO types of Mono.Android the app calls
// (stubs/Android), other than the binding base types: locales, lists, dates, date formats, URLs and
// file streams, over their .NET counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language) : this(language, "") { }
        public Locale(string language, string country) { Language = (language ?? "").ToLowerInvariant(); Country = (country ?? "").ToUpperInvariant(); }
        public string Language { get; }
        public string Country { get; }
        public string Variant => "";
        public string DisplayLanguage => Culture.Parent.DisplayName;
        public string DisplayName => Culture.DisplayName;
        /// <summary>
        /// This gives the country code itself, such as "US", whereas Java's getDisplayCountry gives
        /// the country's name, such as "United States".
        /// </summary>
        public string DisplayCountry => Country;
        public string ToLanguageTag() => Country.Length > 0 ? Language + "-" + Country : Language;
        internal CultureInfo Culture { get { try { return CultureInfo.GetCultureInfo(ToLanguageTag()); } catch { return CultureInfo.InvariantCulture; } } }
        public static Locale Default { get; set; } = FromCulture(CultureInfo.CurrentCulture);
        public static Locale GetDefault() => Default;
        public static void SetDefault(Locale l) { Default = l; }
        public static readonly Locale Us = new Locale("en", "US");
        public static readonly Locale English = new Locale("en");
        public static readonly Locale Uk = new Locale("en", "GB");
        public static readonly Locale Canada = new Locale("en", "CA");
        public static readonly Locale French = new Locale("fr");
        public static readonly Locale German = new Locale("de");
        public static Locale ForLanguageTag(string tag) { var p = (tag ?? "").Split('-', '_'); return new Locale(p[0], p.Length > 1 ? p[1] : ""); }
        static Locale FromCulture(CultureInfo c) { var p = c.Name.Split('-'); return new Locale(p.Length > 0 && p[0].Length > 0 ? p[0] : "en", p.Length > 1 ? p[1] : "US"); }
        public override string ToString() => Country.Length > 0 ? Language + "_" + Country : Language;
        public override bool Equals(object obj) => obj is Locale l && l.Language == Language && l.Country == Country;
        public override int GetHashCode() => ToString().GetHashCode();
    }

    public class ArrayList : Java.Lang.Object, IList
    {
        readonly List<object> items = new List<object>();
        public ArrayList() { }
        public ArrayList(int capacity) { }
        public ArrayList(ICollection c) { foreach (var x in c) items.Add(x); }
        public int Size() => items.Count;
        public bool IsEmpty => items.Count == 0;
        public Java.Lang.Object Get(int index) => Java.Lang.Object.FromNet(items[index]);
        public bool Add(Java.Lang.Object o) { items.Add(o?.ToNetObject() is string s ? s : (object)o); return true; }
        public void Add(int index, Java.Lang.Object o) { items.Insert(index, o); }
        public bool AddAll(ICollection c) { foreach (var x in c) items.Add(x); return true; }
        public Java.Lang.Object Set(int index, Java.Lang.Object o) { var old = Get(index); items[index] = o; return old; }
        public bool Contains(Java.Lang.Object o) => items.Any(x => Equals(x, o) || Equals(x, o?.ToNetObject()));
        public int IndexOf(Java.Lang.Object o) => items.FindIndex(x => Equals(x, o) || Equals(x, o?.ToNetObject()));
        public Java.Lang.Object Remove(int index) { var old = Get(index); items.RemoveAt(index); return old; }
        public override object ToNetObject() => items;
        // IList
        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public object this[int index] { get => items[index]; set => items[index] = value; }
        public int Add(object value) { items.Add(value); return items.Count - 1; }
        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(value);
        public int IndexOf(object value) => items.IndexOf(value);
        public void Insert(int index, object value) => items.Insert(index, value);
        public void Remove(object value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public void CopyTo(Array array, int index) => ((IList)items).CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class Date : Java.Lang.Object, Java.Lang.IComparable, Java.IO.ISerializable
    {
        public Date() { Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
        public Date(long milliseconds) { Time = milliseconds; }
        public long Time { get; set; }
        public DateTime ToDateTime() => DateTimeOffset.FromUnixTimeMilliseconds(Time).LocalDateTime;
        public bool Before(Date d) => Time < d.Time;
        public bool After(Date d) => Time > d.Time;
        public int CompareTo(Java.Lang.Object o) => Time.CompareTo((o as Date)?.Time ?? 0);
        /// <summary>
        /// Java's Date.toString puts a zone name between the time and the year, but this pattern
        /// leaves the zone out.
        /// </summary>
        public override string ToString() => ToDateTime().ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
    }

    public class TimeZone : Java.Lang.Object
    {
        readonly TimeZoneInfo tz;
        TimeZone(TimeZoneInfo tz) { this.tz = tz; }
        public static TimeZone Default => new TimeZone(TimeZoneInfo.Local);
        public static TimeZone GetTimeZone(string id) { try { return new TimeZone(TimeZoneInfo.FindSystemTimeZoneById(id)); } catch { return new TimeZone(TimeZoneInfo.Utc); } }
        public string ID => tz.Id;
        public string DisplayName => tz.DisplayName;
        public int RawOffset => (int)tz.BaseUtcOffset.TotalMilliseconds;
        public int GetOffset(long date) => (int)tz.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;
        public bool InDaylightTime(Date d) => tz.IsDaylightSavingTime(d.ToDateTime());
    }

    public enum CalendarField { Era = 0, Year = 1, Month = 2, WeekOfYear = 3, WeekOfMonth = 4, Date = 5, DayOfMonth = 5, DayOfYear = 6, DayOfWeek = 7, AmPm = 9, Hour = 10, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14 }

    public class Calendar : Java.Lang.Object
    {
        public int Get(CalendarField field) => Get((int)field);
        public void Set(CalendarField field, int v) => Set((int)field, v);
        public void Add(CalendarField field, int amount) => Add((int)field, amount);
        DateTime value = DateTime.Now;
        public const int Year = 1, Month = 2, WeekOfYear = 3, DayOfMonth = 5, Date_ = 5, DayOfYear = 6, DayOfWeek = 7, HourOfDay = 11, Hour = 10, Minute = 12, Second = 13, Millisecond = 14;
        public static Calendar Instance => new Calendar();
        /// <summary>
        /// The time zone is ignored and the calendar keeps local time, whereas Java's instance
        /// works in the given zone.
        /// </summary>
        public static Calendar GetInstance(TimeZone tz) => new Calendar();
        public long TimeInMillis { get => new DateTimeOffset(value).ToUnixTimeMilliseconds(); set => this.value = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime; }
        public Date Time { get => new Date(TimeInMillis); set => TimeInMillis = value.Time; }
        public int Get(int field)
        {
            switch (field)
            {
                case Year: return value.Year; case Month: return value.Month - 1; case DayOfMonth: return value.Day; case DayOfYear: return value.DayOfYear;
                case DayOfWeek: return (int)value.DayOfWeek + 1; case HourOfDay: return value.Hour; case Hour: return value.Hour % 12; case Minute: return value.Minute;
                case Second: return value.Second; case Millisecond: return value.Millisecond; default: return 0;
            }
        }
        public void Set(int field, int v)
        {
            switch (field)
            {
                case Year: value = value.AddYears(v - value.Year); break; case Month: value = value.AddMonths(v - (value.Month - 1)); break;
                case DayOfMonth: value = value.AddDays(v - value.Day); break; case HourOfDay: value = value.AddHours(v - value.Hour); break;
                case Minute: value = value.AddMinutes(v - value.Minute); break; case Second: value = value.AddSeconds(v - value.Second); break;
                case Millisecond: value = value.AddMilliseconds(v - value.Millisecond); break;
            }
        }
        /// <summary>
        /// Unlike Java's lenient Calendar, an out-of-range value such as month 12 or day 32 throws
        /// ArgumentOutOfRangeException from DateTime instead of rolling over. The milliseconds are
        /// also reset to 0, although Java leaves them unchanged.
        /// </summary>
        public void Set(int year, int month, int date) { value = new DateTime(year, month + 1, date, value.Hour, value.Minute, value.Second); }
        public void Set(int year, int month, int date, int hourOfDay, int minute) { value = new DateTime(year, month + 1, date, hourOfDay, minute, 0); }
        public void Add(int field, int amount)
        {
            switch (field)
            {
                case Year: value = value.AddYears(amount); break; case Month: value = value.AddMonths(amount); break; case DayOfMonth: case DayOfYear: value = value.AddDays(amount); break;
                case HourOfDay: case Hour: value = value.AddHours(amount); break; case Minute: value = value.AddMinutes(amount); break; case Second: value = value.AddSeconds(amount); break;
            }
        }
    }

    public interface IComparator : Android.Runtime.IJavaObject { int Compare(Java.Lang.Object o1, Java.Lang.Object o2); }

    public class Timer : Java.Lang.Object
    {
        readonly List<System.Threading.Timer> timers = new List<System.Threading.Timer>();
        /// <summary>
        /// Each task gets its own System.Threading.Timer, whose callbacks run on thread-pool
        /// threads, so tasks can run at the same time. Java's Timer runs all its tasks one after
        /// another on a single thread.
        /// </summary>
        public void Schedule(TimerTask task, long delay) { timers.Add(new System.Threading.Timer(_ => task.Run(), null, delay, System.Threading.Timeout.Infinite)); }
        public void Schedule(TimerTask task, long delay, long period) { timers.Add(new System.Threading.Timer(_ => task.Run(), null, delay, period)); }
        public void ScheduleAtFixedRate(TimerTask task, long delay, long period) => Schedule(task, delay, period);
        public void Cancel() { foreach (var t in timers) t.Dispose(); timers.Clear(); }
        public int Purge() => 0;
    }

    public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        public abstract void Run();
        /// <summary>
        /// This returns true without stopping anything, so a scheduled task keeps running, unlike
        /// Java's TimerTask.cancel.
        /// </summary>
        public bool Cancel() => true;
    }

    public static class UUID
    {
        public static string RandomUUID() => Guid.NewGuid().ToString();
    }
}

namespace Java.Text
{
    public class Format : Java.Lang.Object { }

    public class DateFormat : Format
    {
        public const int Full = 0, Long = 1, Medium = 2, Short = 3, Default = 2;
        protected string pattern;
        protected DateFormat(string pattern) { this.pattern = pattern; }
        public static DateFormat GetDateInstance() => new DateFormat("d");
        public static DateFormat GetDateInstance(int style) => new DateFormat(style == Short ? "d" : style == Medium ? "MMM d, yyyy" : "D");
        /// <summary>
        /// The locale is ignored here and in the other locale overloads, so the current .NET
        /// culture does the formatting, whereas Java formats for the given locale.
        /// </summary>
        public static DateFormat GetDateInstance(int style, Java.Util.Locale locale) => GetDateInstance(style);
        public static DateFormat GetTimeInstance() => new DateFormat("t");
        public static DateFormat GetTimeInstance(int style) => new DateFormat(style == Short ? "t" : "T");
        public static DateFormat GetTimeInstance(int style, Java.Util.Locale locale) => GetTimeInstance(style);
        public static DateFormat GetDateTimeInstance() => new DateFormat("g");
        public static DateFormat GetDateTimeInstance(int dateStyle, int timeStyle) => new DateFormat(dateStyle == Short ? "g" : "G");
        public string DoFormat(Java.Util.Date date) => date.ToDateTime().ToString(pattern, CultureInfo.CurrentCulture);
        public string Format(Java.Util.Date date) => DoFormat(date);
        public Java.Util.Date Parse(string source) => new Java.Util.Date(new DateTimeOffset(DateTime.Parse(source, CultureInfo.CurrentCulture)).ToUnixTimeMilliseconds());
        /// <summary>
        /// The zone is stored but never used by DoFormat or Parse, which work in local time, unlike
        /// Java, where the formatter's zone applies.
        /// </summary>
        public Java.Util.TimeZone TimeZone { get; set; }
    }

    public class SimpleDateFormat : DateFormat
    {
        public SimpleDateFormat(string pattern) : base(Convert(pattern)) { }
        public SimpleDateFormat(string pattern, Java.Util.Locale locale) : base(Convert(pattern)) { }
        /// <summary>
        /// Java's Z gives an offset such as -0800, while the .NET zzz it becomes gives -08:00.
        /// </summary>
        static string Convert(string p) => (p ?? "").Replace("a", "tt").Replace("E", "ddd").Replace("Z", "zzz");
    }

    public class NumberFormat : Format
    {
        readonly NumberFormatInfo info;
        protected NumberFormat(NumberFormatInfo info) { this.info = info; }
        public static NumberFormat Instance => new NumberFormat(CultureInfo.CurrentCulture.NumberFormat);
        public static NumberFormat GetInstance(Java.Util.Locale locale) => new NumberFormat(locale.Culture.NumberFormat);
        public static NumberFormat NumberInstance => Instance;
        public static NumberFormat GetNumberInstance(Java.Util.Locale locale) => GetInstance(locale);
        public int MaximumFractionDigits { get; set; } = 3;
        public int MinimumFractionDigits { get; set; }
        public bool GroupingUsed { get; set; } = true;
        public string Format(double d) => d.ToString((GroupingUsed ? "#,0." : "0.") + new string('0', MinimumFractionDigits) + new string('#', Math.Max(0, MaximumFractionDigits - MinimumFractionDigits)), info);
        public string Format(long l) => Format((double)l);
        /// <summary>
        /// This always returns a Double, whereas Java's NumberFormat.parse returns a Long for
        /// integral text such as "42".
        /// </summary>
        public Java.Lang.Number Parse(string s) => new Java.Lang.Double(double.Parse(s, NumberStyles.Any, info));
    }

    public class DecimalFormat : NumberFormat
    {
        readonly string pattern;
        public DecimalFormat(string pattern) : base(CultureInfo.CurrentCulture.NumberFormat) { this.pattern = pattern; }
        /// <summary>
        /// This hides the base method rather than overriding it, so a DecimalFormat used through a
        /// NumberFormat reference formats with the base defaults, not this pattern, unlike Java.
        /// </summary>
        public new string Format(double d) => d.ToString(pattern, CultureInfo.CurrentCulture);
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        readonly System.Uri uri;
        public URL(string spec) { if (!System.Uri.TryCreate(spec, UriKind.Absolute, out uri)) throw new MalformedURLException("no protocol: " + spec); }
        public string Protocol => uri.Scheme;
        public string Host => uri.Host;
        public int Port => uri.IsDefaultPort ? -1 : uri.Port;
        public string Path => uri.AbsolutePath;
        public string Query => uri.Query.Length > 1 ? uri.Query.Substring(1) : null;
        public string File => uri.PathAndQuery;
        public string Authority => uri.Authority;
        public System.IO.Stream OpenStream() => new System.Net.Http.HttpClient().GetStreamAsync(uri).GetAwaiter().GetResult();
        public URLConnection OpenConnection() => new HttpURLConnection(this);
        public System.Uri ToURI() => uri;
        public override string ToString() => uri.ToString();
    }

    public class URLConnection : Java.Lang.Object
    {
        protected readonly URL url;
        protected URLConnection(URL url) { this.url = url; }
        public URL URL => url;
        public int ConnectTimeout { get; set; }
        public int ReadTimeout { get; set; }
        public bool DoInput { get; set; } = true;
        public bool DoOutput { get; set; }
        public bool UseCaches { get; set; }
        protected readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        public void SetRequestProperty(string key, string value) { headers[key] = value; }
        /// <summary>
        /// This replaces any earlier value for the key, whereas Java's addRequestProperty keeps
        /// both values.
        /// </summary>
        public void AddRequestProperty(string key, string value) { headers[key] = value; }
        public virtual void Connect() { }
        public virtual System.IO.Stream InputStream => null;
        public virtual System.IO.Stream OutputStream => null;
        public virtual int ContentLength => -1;
        public Java.Lang.Object Content => new Java.Lang.NetValue(InputStream);
        public virtual string ContentType => null;
    }

    /// <summary>HTTP over HttpClient.</summary>
    public class HttpURLConnection : URLConnection
    {
        public const int HttpOk = 200;
        public const int HttpNotFound = 404;
        public const int HttpUnauthorized = 401;
        System.Net.Http.HttpResponseMessage response;
        System.IO.MemoryStream body;
        public HttpURLConnection(URL url) : base(url) { }
        public string RequestMethod { get; set; } = "GET";
        public bool InstanceFollowRedirects { get; set; } = true;
        public override System.IO.Stream OutputStream => body ?? (body = new System.IO.MemoryStream());
        public override void Connect()
        {
            if (response != null) return;
            using var client = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = InstanceFollowRedirects });
            var req = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod(RequestMethod), url.ToURI());
            if (body != null) req.Content = new System.Net.Http.ByteArrayContent(body.ToArray());
            foreach (var h in headers) if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) req.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
            response = client.SendAsync(req).GetAwaiter().GetResult();
        }
        public int ResponseCode { get { Connect(); return (int)response.StatusCode; } }
        public string ResponseMessage { get { Connect(); return response.ReasonPhrase; } }
        public override System.IO.Stream InputStream { get { Connect(); if ((int)response.StatusCode >= 400) throw new Java.IO.FileNotFoundException(url.ToString()); return new System.IO.MemoryStream(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult()); } }
        public System.IO.Stream ErrorStream { get { Connect(); return (int)response.StatusCode >= 400 ? new System.IO.MemoryStream(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult()) : null; } }
        public override int ContentLength { get { Connect(); return (int)(response.Content.Headers.ContentLength ?? -1); } }
        public override string ContentType { get { Connect(); return response.Content.Headers.ContentType?.ToString(); } }
        /// <summary>
        /// A header sent several times gives all its values joined with commas, whereas Java's
        /// getHeaderField returns only the last one.
        /// </summary>
        public string GetHeaderField(string name) { Connect(); return response.Headers.TryGetValues(name, out var v) || response.Content.Headers.TryGetValues(name, out v) ? string.Join(",", v) : null; }
        public void Disconnect() { response?.Dispose(); }
    }

    public class MalformedURLException : Java.IO.IOException { public MalformedURLException() { } public MalformedURLException(string m) : base(m) { } }
    public class UnknownHostException : Java.IO.IOException { public UnknownHostException() { } public UnknownHostException(string m) : base(m) { } }
    public class SocketTimeoutException : Java.IO.IOException { public SocketTimeoutException() { } public SocketTimeoutException(string m) : base(m) { } }
    public class ConnectException : Java.IO.IOException { public ConnectException() { } public ConnectException(string m) : base(m) { } }

    /// <summary>
    /// The encoding name is ignored and UTF-8 is always used, unlike Java's URLEncoder.encode,
    /// which uses the named charset.
    /// </summary>
    public static class URLEncoder { public static string Encode(string s, string enc) => System.Net.WebUtility.UrlEncode(s); }
    public static class URLDecoder { public static string Decode(string s, string enc) => System.Net.WebUtility.UrlDecode(s); }
}
