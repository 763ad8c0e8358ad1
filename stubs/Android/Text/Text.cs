// Stand-in for Android.Text of Mono.Android (stubs/Android): text-change event arguments, watchers,
// input types and filters, spannable strings (text kept, spans recorded), HTML to plain text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, MaskClass = 15,
        TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144, TextVariationPersonName = 96,
        TextVariationPostalAddress = 112, TextVariationUri = 16, TextVariationWebEmailAddress = 208, TextVariationFilter = 176,
        TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384, TextFlagAutoCorrect = 32768,
        TextFlagAutoComplete = 65536, TextFlagMultiLine = 131072, TextFlagImeMultiLine = 262144, TextFlagNoSuggestions = 524288,
        NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationPassword = 16, DatetimeVariationDate = 16, DatetimeVariationTime = 32
    }

    static class InputTypesParser
    {
        static readonly Dictionary<string, InputTypes> map = new Dictionary<string, InputTypes>
        {
            { "text", InputTypes.ClassText }, { "number", InputTypes.ClassNumber }, { "numberDecimal", InputTypes.ClassNumber | InputTypes.NumberFlagDecimal },
            { "numberSigned", InputTypes.ClassNumber | InputTypes.NumberFlagSigned }, { "phone", InputTypes.ClassPhone }, { "date", InputTypes.ClassDatetime | InputTypes.DatetimeVariationDate },
            { "time", InputTypes.ClassDatetime | InputTypes.DatetimeVariationTime }, { "datetime", InputTypes.ClassDatetime }, { "textPassword", InputTypes.ClassText | InputTypes.TextVariationPassword },
            { "textEmailAddress", InputTypes.ClassText | InputTypes.TextVariationEmailAddress }, { "textMultiLine", InputTypes.ClassText | InputTypes.TextFlagMultiLine },
            { "textCapCharacters", InputTypes.ClassText | InputTypes.TextFlagCapCharacters }, { "textCapWords", InputTypes.ClassText | InputTypes.TextFlagCapWords },
            { "textCapSentences", InputTypes.ClassText | InputTypes.TextFlagCapSentences }, { "textNoSuggestions", InputTypes.ClassText | InputTypes.TextFlagNoSuggestions },
            { "textPersonName", InputTypes.ClassText | InputTypes.TextVariationPersonName }, { "textUri", InputTypes.ClassText | InputTypes.TextVariationUri },
        };
        public static InputTypes Parse(string s) { InputTypes t = 0; foreach (var p in s.Split('|')) if (map.TryGetValue(p.Trim(), out var v)) t |= v; return t; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Java.Lang.ICharSequence text, int start, int before, int after) { Text = text?.ToString() ?? ""; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public interface ITextWatcher : Android.Runtime.IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public interface INoCopySpan { }

    public interface ISpanned : Java.Lang.ICharSequence
    {
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public interface IEditable : ISpannable
    {
        IEditable Append(Java.Lang.ICharSequence text);
        IEditable Append(char text);
        IEditable Insert(int where, Java.Lang.ICharSequence text);
        IEditable Replace(int st, int en, Java.Lang.ICharSequence text);
        IEditable Delete(int st, int en);
        void Clear();
    }

    public static class IEditableExtensions
    {
        public static IEditable Append(this IEditable e, string text) => e.Append(new Java.Lang.String(text));
        public static IEditable Insert(this IEditable e, int where, string text) => e.Insert(where, new Java.Lang.String(text));
        public static IEditable Replace(this IEditable e, int st, int en, string text) => e.Replace(st, en, new Java.Lang.String(text));
    }

    [Flags]
    public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34, Paragraph = 51, Composing = 256 }

    public class SpannableString : Java.Lang.Object, ISpannable
    {
        protected string text;
        internal readonly List<(Java.Lang.Object what, int start, int end)> spans = new List<(Java.Lang.Object, int, int)>();
        public SpannableString(string source) { text = source ?? ""; }
        public SpannableString(Java.Lang.ICharSequence source) { text = source?.ToString() ?? ""; }
        public char CharAt(int index) => text[index];
        public int Length() => text.Length;
        /// <summary>
        /// The part is copied without its spans, which Android would carry over.
        /// </summary>
        public Java.Lang.ICharSequence SubSequenceFormatted(int start, int end) => new SpannableString(text.Substring(start, end - start));
        public override string ToString() => text;
        public override object ToNetObject() => text;
        /// <summary>
        /// Flags are ignored. Setting an object that is already attached adds a second entry
        /// instead of moving it as Android does, and lookups then see only the first.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { spans.Add((what, start, end)); }
        public void RemoveSpan(Java.Lang.Object what) { spans.RemoveAll(s => s.what == what); }
        /// <summary>
        /// A tag that is not attached gives 0 here, from the default tuple, while Android gives -1.
        /// </summary>
        public int GetSpanStart(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.what == tag).start;
        public int GetSpanEnd(Java.Lang.Object tag) => spans.FirstOrDefault(s => s.what == tag).end;
        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => text.GetEnumerator();
    }

    public class SpannedString : SpannableString, ISpanned
    {
        public SpannedString(string source) : base(source) { }
        public SpannedString(Java.Lang.ICharSequence source) : base(source) { }
    }

    public class SpannableStringBuilder : SpannableString, IEditable
    {
        public SpannableStringBuilder() : base("") { }
        public SpannableStringBuilder(string text) : base(text) { }
        public SpannableStringBuilder(Java.Lang.ICharSequence text) : base(text) { }
        public IEditable Append(Java.Lang.ICharSequence t) { text += t?.ToString(); return this; }
        public IEditable Append(char c) { text += c; return this; }
        public SpannableStringBuilder Append(string t) { text += t; return this; }
        public SpannableStringBuilder Append(Java.Lang.ICharSequence t, Java.Lang.Object what, SpanTypes flags) { var s = text.Length; text += t?.ToString(); SetSpan(what, s, text.Length, flags); return this; }
        /// <summary>
        /// Edits change only the text. Recorded span positions are not shifted, unlike Android,
        /// which moves spans with the text around them.
        /// </summary>
        public IEditable Insert(int where, Java.Lang.ICharSequence t) { text = text.Insert(where, t?.ToString() ?? ""); return this; }
        public IEditable Replace(int st, int en, Java.Lang.ICharSequence t) { text = text.Substring(0, st) + t + text.Substring(en); return this; }
        public IEditable Delete(int st, int en) { text = text.Remove(st, en - st); return this; }
        public void Clear() { text = ""; spans.Clear(); }
    }

    public interface IInputFilter : Android.Runtime.IJavaObject
    {
        Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        readonly int max;
        public InputFilterLengthFilter(int max) { this.max = max; }
        public int Max => max;
        /// <summary>
        /// Counts only the incoming text. Android's length filter also subtracts what dest already
        /// holds outside dstart..dend.
        /// </summary>
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var s = source?.ToString() ?? "";
            return s.Length <= max ? null : new Java.Lang.String(s.Substring(0, max));
        }
    }

    public class InputFilterAllCaps : Java.Lang.Object, IInputFilter
    {
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var s = source?.ToString() ?? "";
            return s == s.ToUpperInvariant() ? null : new Java.Lang.String(s.ToUpperInvariant());
        }
    }

    public class TextPaint : Android.Graphics.Paint
    {
        public TextPaint() { }
        public TextPaint(Android.Graphics.PaintFlags flags) : base(flags) { }
    }

    public class Layout : Java.Lang.Object
    {
        readonly Android.Widget.TextView view;
        internal Layout(Android.Widget.TextView v) { view = v; }
        public int LineCount => view.LineCount;
        /// <summary>
        /// Treats the text as one line: every line starts at 0, ends at the text length and has no
        /// ellipsis. Android reports each laid-out line.
        /// </summary>
        public int GetEllipsisCount(int line) => 0;
        public int GetLineEnd(int line) => view.Text.Length;
        public int GetLineStart(int line) => 0;
        public float GetLineWidth(int line) => view.Paint.MeasureText(view.Text);
        public int Height => view.LineCount * view.LineHeight;
        public int Width => view.Width;
    }

    public static class TextUtils
    {
        public static bool IsEmpty(string s) => string.IsNullOrEmpty(s);
        public static bool IsEmpty(Java.Lang.ICharSequence s) => s == null || s.Length() == 0;
        public static string Join(string delimiter, IEnumerable<object> tokens) => string.Join(delimiter, tokens);
        public static string Join(Java.Lang.ICharSequence delimiter, IEnumerable<object> tokens) => string.Join(delimiter?.ToString(), tokens);
        public static string HtmlEncode(string s) => System.Net.WebUtility.HtmlEncode(s);
        public static bool IsDigitsOnly(string s) => s != null && s.All(char.IsDigit);
        public static bool Equals(string a, string b) => a == b;
        /// <summary>
        /// Empty text yields one empty string from Regex.Split, while Android's TextUtils.split
        /// returns an empty array.
        /// </summary>
        public static string[] Split(string text, string expression) => Regex.Split(text, expression);
        public enum TruncateAt { Start, Middle, End, Marquee, EndSmall }
    }

    [Flags]
    public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }

    public static class Html
    {
        /// <summary>
        /// Tags are stripped to plain text with no spans, and the flags are ignored. Android turns
        /// tags such as &lt;b&gt; into styling spans.
        /// </summary>
        public static ISpanned FromHtml(string source) => new SpannedString(ToPlain(source));
        public static ISpanned FromHtml(string source, FromHtmlOptions flags) => FromHtml(source);
        /// <summary>
        /// Only entity-encodes the text. Android also wraps paragraphs in &lt;p&gt; tags.
        /// </summary>
        public static string ToHtml(ISpanned text) => System.Net.WebUtility.HtmlEncode(text?.ToString() ?? "");
        static string ToPlain(string html)
        {
            if (html == null) return "";
            var s = Regex.Replace(html, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</p>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            return System.Net.WebUtility.HtmlDecode(s).TrimEnd('\n');
        }
    }

    public static class Selection
    {
        /// <summary>
        /// SetSelection does nothing, and the start is always the text length (0 for null). Android
        /// stores the selection and gives -1 when there is none.
        /// </summary>
        public static void SetSelection(ISpannable text, int index) { }
        public static int GetSelectionStart(Java.Lang.ICharSequence text) => text?.Length() ?? 0;
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject { }
    public interface IKeyListener : Android.Runtime.IJavaObject { Android.Text.InputTypes InputType { get; } }
    public interface ITransformationMethod : Android.Runtime.IJavaObject { }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod { public static IMovementMethod Instance { get; } = new LinkMovementMethod(); }
    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { public ScrollingMovementMethod() { } public static IMovementMethod Instance { get; } = new ScrollingMovementMethod(); }
    public class ArrowKeyMovementMethod : Java.Lang.Object, IMovementMethod { public static IMovementMethod Instance { get; } = new ArrowKeyMovementMethod(); }

    public class DigitsKeyListener : Java.Lang.Object, IKeyListener, Android.Text.IInputFilter
    {
        readonly string accepted;
        readonly Android.Text.InputTypes type;
        DigitsKeyListener(string accepted, Android.Text.InputTypes type) { this.accepted = accepted; this.type = type; }
        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener(accepted, Android.Text.InputTypes.ClassNumber);
        public static DigitsKeyListener GetInstance(bool sign, bool @decimal) => new DigitsKeyListener("0123456789" + (sign ? "-+" : "") + (@decimal ? "." : ""), Android.Text.InputTypes.ClassNumber | (sign ? Android.Text.InputTypes.NumberFlagSigned : 0) | (@decimal ? Android.Text.InputTypes.NumberFlagDecimal : 0));
        public static DigitsKeyListener GetInstance(Java.Util.Locale locale, bool sign, bool @decimal) => GetInstance(sign, @decimal);
        public static DigitsKeyListener GetInstance(Java.Util.Locale locale) => GetInstance(false, false);
        public Android.Text.InputTypes InputType => type;
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
        {
            var s = source?.ToString() ?? "";
            var f = new string(s.Where(c => accepted.IndexOf(c) >= 0).ToArray());
            return f == s ? null : new Java.Lang.String(f);
        }
    }

    public class TextKeyListener : Java.Lang.Object, IKeyListener
    {
        public Android.Text.InputTypes InputType => Android.Text.InputTypes.ClassText;
        public static TextKeyListener Instance { get; } = new TextKeyListener();
        public static void Clear(Android.Text.IEditable e) => e.Clear();
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod { public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod(); }
    public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod { public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod(); }
}

namespace Android.Text.Style
{
    public class CharacterStyle : Java.Lang.Object { }
    public class ForegroundColorSpan : CharacterStyle { public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = color; } public Android.Graphics.Color ForegroundColor { get; } }
    public class BackgroundColorSpan : CharacterStyle { public BackgroundColorSpan(Android.Graphics.Color color) { BackgroundColor = color; } public Android.Graphics.Color BackgroundColor { get; } }
    public class StyleSpan : CharacterStyle { public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; } public Android.Graphics.TypefaceStyle Style { get; } }
    public class UnderlineSpan : CharacterStyle { }
    public class StrikethroughSpan : CharacterStyle { }
    public class RelativeSizeSpan : CharacterStyle { public RelativeSizeSpan(float proportion) { SizeChange = proportion; } public float SizeChange { get; } }
    public class AbsoluteSizeSpan : CharacterStyle { public AbsoluteSizeSpan(int size) { Size = size; } public AbsoluteSizeSpan(int size, bool dip) { Size = size; } public int Size { get; } }
    public class SuperscriptSpan : CharacterStyle { }
    public class SubscriptSpan : CharacterStyle { }
    public class TypefaceSpan : CharacterStyle { public TypefaceSpan(string family) { } }
    /// <summary>
    /// The context-and-id form leaves Drawable null instead of loading the drawable as Android
    /// does.
    /// </summary>
    public class ImageSpan : CharacterStyle { public ImageSpan(Android.Graphics.Drawables.Drawable d) { Drawable = d; } public ImageSpan(Android.Content.Context c, int resourceId) { } public ImageSpan(Android.Graphics.Drawables.Drawable d, SpanAlign align) { Drawable = d; } public Android.Graphics.Drawables.Drawable Drawable { get; } }
    public enum SpanAlign { Bottom = 0, Baseline = 1, Center = 2 }
    public abstract class ClickableSpan : CharacterStyle { public abstract void OnClick(Android.Views.View widget); public virtual void UpdateDrawState(Android.Text.TextPaint ds) { } }
    /// <summary>
    /// Clicking does nothing here, while Android's URLSpan opens the URL with a view intent.
    /// </summary>
    public class URLSpan : ClickableSpan { public URLSpan(string url) { URL = url; } public string URL { get; } public override void OnClick(Android.Views.View widget) { } }
}

namespace Android.Text.Format
{
    public static class DateFormat
    {
        /// <summary>
        /// Always true, whatever the user setting Android would read.
        /// </summary>
        public static bool Is24HourFormat(Android.Content.Context context) => true;
        public static string Format(string inFormat, long inTimeInMillis) => DateTimeOffset.FromUnixTimeMilliseconds(inTimeInMillis).LocalDateTime.ToString(inFormat.Replace("yyyy", "yyyy").Replace("a", "tt"));
    }
    public static class DateUtils
    {
        public const long SecondInMillis = 1000, MinuteInMillis = 60000, HourInMillis = 3600000, DayInMillis = 86400000, WeekInMillis = 604800000;
        public static bool IsToday(long when) => DateTimeOffset.FromUnixTimeMilliseconds(when).LocalDateTime.Date == DateTime.Today;
    }
}
