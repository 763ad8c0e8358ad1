// Stand-in for Android.Widget text and button widgets of Mono.Android (stubs/Android): a text view keeps
// its text, hint, colours and error, and raises its text-change and editor events when the host
// types; buttons and compound buttons keep their checked state and raise their events when tapped.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Text.Method;
using Android.StandIn;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        Java.Lang.ICharSequence formatted;
        readonly List<ITextWatcher> watchers = new List<ITextWatcher>();
        IOnEditorActionListener editorListener;
        IInputFilter[] filters = new IInputFilter[0];

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected TextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Text
        {
            get => text;
            set => SetTextInternal(value == null ? "" : value, null);
        }
        public Java.Lang.ICharSequence TextFormatted
        {
            get => formatted ?? new Java.Lang.String(text);
            set => SetTextInternal(value?.ToString() ?? "", value);
        }
        /// <summary>
        /// Each read returns a fresh copy of the text, so edits made to it never reach the view; on
        /// Android this gives the view's live Editable, and edits to it change the text.
        /// </summary>
        public IEditable EditableText => new SpannableStringBuilder(text);
        void SetTextInternal(string value, Java.Lang.ICharSequence f)
        {
            foreach (var filter in filters)
            {
                var r = filter.FilterFormatted(new Java.Lang.String(value), 0, value.Length, new SpannedString(""), 0, 0);
                if (r != null) value = r.ToString();
            }
            var old = text;
            var before = new TextChangedEventArgs(new Java.Lang.String(old), 0, old.Length, value.Length);
            foreach (var w in watchers.ToList()) w.BeforeTextChanged(new Java.Lang.String(old), 0, old.Length, value.Length);
            BeforeTextChanged?.Invoke(this, before);
            text = value;
            formatted = f;
            OnTextChanged(new Java.Lang.String(value), 0, old.Length, value.Length);
            foreach (var w in watchers.ToList()) w.OnTextChanged(new Java.Lang.String(value), 0, old.Length, value.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(value), 0, old.Length, value.Length));
            var editable = new SpannableStringBuilder(value);
            foreach (var w in watchers.ToList()) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }
        protected virtual void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }
        public void SetText(string value, BufferType type) { Text = value; }
        public void SetText(int resid) { Text = Context.GetString(resid); }
        public void SetText(Java.Lang.ICharSequence value, BufferType type) { TextFormatted = value; }
        public void SetText(char[] value, int start, int len) { Text = new string(value, start, len); }
        public void Append(string value) { Text = text + value; }
        public void Append(Java.Lang.ICharSequence value) { Text = text + value; }
        public int Length() => text.Length;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;
        public void AddTextChangedListener(ITextWatcher w) { watchers.Add(w); }
        public void RemoveTextChangedListener(ITextWatcher w) { watchers.Remove(w); }
        public void SetOnEditorActionListener(IOnEditorActionListener l) { editorListener = l; }
        /// <summary>The host presses the keyboard's action key (done, next, search...).</summary>
        public bool OnEditorActionDone(ImeAction action)
        {
            bool handled = editorListener != null && editorListener.OnEditorAction(this, action, null);
            if (EditorAction != null) { var a = new EditorActionEventArgs(false, action, null); EditorAction(this, a); handled |= a.Handled; }
            OnEditorAction(action);
            return handled;
        }
        public virtual void OnEditorAction(ImeAction actionCode) { }

        public string Hint { get; set; }
        public Java.Lang.ICharSequence HintFormatted { get => Hint == null ? null : new Java.Lang.String(Hint); set => Hint = value?.ToString(); }
        public void SetHint(int resid) { Hint = Context.GetString(resid); }
        public ColorStateList TextColors { get; private set; } = ColorStateList.ValueOf(Color.Black);
        public int CurrentTextColor => TextColors.DefaultColor;
        public ColorStateList HintTextColors { get; private set; }
        public void SetTextColor(Color c) { TextColors = ColorStateList.ValueOf(c); }
        public void SetTextColor(ColorStateList c) { TextColors = c; }
        public void SetHintTextColor(Color c) { HintTextColors = ColorStateList.ValueOf(c); }
        public void SetHintTextColor(ColorStateList c) { HintTextColors = c; }
        public void SetLinkTextColor(Color c) { }
        /// <summary>
        /// Does nothing in this stub, so TextColors, TextSize and Typeface keep their values;
        /// Android applies the colour, size and typeface from the style.
        /// </summary>
        public void SetTextAppearance(int resId) { }
        public void SetTextAppearance(Context context, int resId) { }
        /// <summary>
        /// This stores whatever is assigned and reads it back unchanged. On Android, assigning sets
        /// the size in sp, while reading gives pixels, so the two differ on most screens.
        /// </summary>
        public float TextSize { get; set; } = 14;
        public void SetTextSize(ComplexUnitType unit, float size) { TextSize = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics); }
        public Typeface Typeface { get; set; }
        public void SetTypeface(Typeface tf) { Typeface = tf; }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = Typeface.Create(tf, style); }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags g) { Gravity = g; }
        public InputTypes InputType { get; set; } = InputTypes.ClassText;
        public void SetRawInputType(InputTypes t) { InputType = t; }
        public ImeAction ImeOptions { get; set; }
        public void SetImeActionLabel(Java.Lang.ICharSequence label, ImeAction actionId) { }
        public void SetImeActionLabel(string label, ImeAction actionId) { }
        public int MaxLines { get; private set; } = int.MaxValue;
        public void SetMaxLines(int n) { MaxLines = n; }
        public void SetMinLines(int n) { }
        public void SetLines(int n) { MaxLines = n; }
        public void SetSingleLine() { SetSingleLine(true); }
        public void SetSingleLine(bool singleLine) { MaxLines = singleLine ? 1 : int.MaxValue; }
        public void SetMaxEms(int n) { }
        public void SetMinEms(int n) { }
        public void SetEms(int n) { }
        public void SetMaxWidth(int px) { }
        public void SetMinWidth(int px) { }
        public void SetMaxHeight(int px) { }
        public void SetMinHeight(int px) { }
        public void SetWidth(int px) { Width = px; }
        public void SetHeight(int px) { Height = px; }
        public void SetAllCaps(bool allCaps) { }
        public void SetHorizontallyScrolling(bool whether) { }
        public void SetTextIsSelectable(bool selectable) { }
        public void SetLineSpacing(float add, float mult) { }
        public void SetShadowLayer(float radius, float dx, float dy, Color color) { }
        public void SetCursorVisible(bool visible) { }
        public void SetSelectAllOnFocus(bool b) { }
        public void SetAutoSizeTextTypeWithDefaults(AutoSizeTextType t) { }
        public void SetAutoSizeTextTypeUniformWithConfiguration(int min, int max, int step, int unit) { }
        public void SetIncludeFontPadding(bool b) { }
        public TextUtils.TruncateAt Ellipsize { get; set; }
        public void SetEllipsize(TextUtils.TruncateAt where) { Ellipsize = where; }
        public PaintFlags PaintFlags { get; set; }
        public TextPaint Paint { get; } = new TextPaint();
        /// <summary>
        /// Counts only newline-separated pieces, so wrapping is never counted and empty text gives
        /// 1. Android counts the laid-out lines, wrapped ones included, and gives 0 before layout.
        /// </summary>
        public int LineCount => text.Split('\n').Length;
        /// <summary>
        /// A fixed 1.2 times TextSize. Android derives the line height from the font's metrics and
        /// line spacing.
        /// </summary>
        public int LineHeight => (int)(TextSize * 1.2f);
        /// <summary>
        /// A new Layout on every read, never null. Android returns null until the view has been
        /// laid out.
        /// </summary>
        public Layout Layout => new Layout(this);
        public IMovementMethod MovementMethod { get; set; }
        public IKeyListener KeyListener { get; set; }
        public MatchAutoLink AutoLinkMask { get; set; }
        public bool LinksClickable { get; set; }
        public void SetFilters(IInputFilter[] f) { filters = f ?? new IInputFilter[0]; }
        public IInputFilter[] GetFilters() => filters;
        public int SelectionStart { get; protected set; }
        public int SelectionEnd { get; protected set; }
        public bool HasSelection => SelectionStart != SelectionEnd;
        public int CompoundDrawablePadding { get; set; }
        readonly Drawable[] compound = new Drawable[4];
        public Drawable[] GetCompoundDrawables() => (Drawable[])compound.Clone();
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
            compound[0] = left == 0 ? null : Context.GetDrawable(left); compound[1] = top == 0 ? null : Context.GetDrawable(top);
            compound[2] = right == 0 ? null : Context.GetDrawable(right); compound[3] = bottom == 0 ? null : Context.GetDrawable(bottom);
        }
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) { compound[0] = left; compound[1] = top; compound[2] = right; compound[3] = bottom; }
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawablesWithIntrinsicBounds(left, top, right, bottom);
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int start, int top, int end, int bottom) => SetCompoundDrawablesWithIntrinsicBounds(start, top, end, bottom);
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom) => SetCompoundDrawablesWithIntrinsicBounds(start, top, end, bottom);
        public void SetCompoundDrawableTintList(ColorStateList t) { }

        /// <summary>The error shown on the field (null when none).</summary>
        public string Error { get; set; }
        public Java.Lang.ICharSequence ErrorFormatted { get => Error == null ? null : new Java.Lang.String(Error); set => Error = value?.ToString(); }
        public void SetError(string error) { Error = error; }
        public void SetError(string error, Drawable icon) { Error = error; }
        public void SetError(Java.Lang.ICharSequence error, Drawable icon) { Error = error?.ToString(); }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
        public interface IOnEditorActionListener { bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e); }
        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
        /// <summary>Its text, and the error set on it (an empty one shows none, as on Android).</summary>
        public override string ToString() => base.ToString() + " \"" + text + "\"" + (string.IsNullOrEmpty(Error) ? "" : " error \"" + Error + "\"");
    }

    public enum AutoSizeTextType { None = 0, Uniform = 1 }

    [Flags]
    public enum MatchAutoLink { WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, MapAddresses = 8, All = 15 }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; FocusableInTouchMode = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = true; FocusableInTouchMode = true; }
        /// <summary>
        /// This constructor leaves Focusable and FocusableInTouchMode at the View defaults, unlike
        /// the two above. An Android EditText is focusable whichever constructor builds it.
        /// </summary>
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected EditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// An index past the end is clamped to the text length here, so 10 on "abc" selects at 3.
        /// Android throws IndexOutOfBoundsException for it.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = SelectionEnd = Math.Min(index, Text.Length); }
        /// <summary>
        /// Neither bound is checked or ordered here. Android throws when either is outside the
        /// text.
        /// </summary>
        public void SetSelection(int start, int stop) { SelectionStart = start; SelectionEnd = stop; }
        public void SelectAll() { SelectionStart = 0; SelectionEnd = Text.Length; }
        public void ExtendSelection(int index) { SelectionEnd = index; }
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected AutoCompleteTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public IListAdapter Adapter { get; set; }
        public void SetAdapter(IListAdapter adapter) { Adapter = adapter; }
        public int Threshold { get; set; } = 2;
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
        public void ShowDropDown() { }
        public void DismissDropDown() { }
        /// <summary>
        /// Always false, since ShowDropDown and DismissDropDown do nothing. Android reports whether
        /// the suggestion popup is open.
        /// </summary>
        public bool IsPopupShowing => false;
        public int DropDownHeight { get; set; }
        public int DropDownWidth { get; set; }
        public void SetDropDownBackgroundResource(int id) { }
        public void PerformCompletion() { }
        public void SetOnItemClickListener(AdapterView.IOnItemClickListener l) { itemClickListener = l; }
        AdapterView.IOnItemClickListener itemClickListener;
        /// <summary>The host picks suggestion N: its text goes into the field and the item click is raised.</summary>
        public void PickSuggestion(int position)
        {
            var item = Adapter?.GetItem(position);
            ReplaceText(new Java.Lang.String(item?.ToString() ?? ""));
            // The parent given to both the listener and the event is null here. Android passes the
            // drop-down list view.
            itemClickListener?.OnItemClick(null, this, position, position);
            ItemClick?.Invoke(this, new AdapterView.ItemClickEventArgs(null, this, position, position));
        }
        protected virtual void ReplaceText(Java.Lang.ICharSequence text) { Text = text.ToString(); }
    }

    public class MultiAutoCompleteTextView : AutoCompleteTextView
    {
        public MultiAutoCompleteTextView(Context context) : base(context) { }
        public MultiAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public MultiAutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected MultiAutoCompleteTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void SetTokenizer(ITokenizer t) { }
        public interface ITokenizer { int FindTokenEnd(Java.Lang.ICharSequence text, int cursor); int FindTokenStart(Java.Lang.ICharSequence text, int cursor); Java.Lang.ICharSequence TerminateToken(Java.Lang.ICharSequence text); }
        public class CommaTokenizer : Java.Lang.Object, ITokenizer
        {
            public int FindTokenEnd(Java.Lang.ICharSequence text, int cursor) { var s = text.ToString(); var i = s.IndexOf(',', cursor); return i < 0 ? s.Length : i; }
            /// <summary>
            /// Returns the index just after the previous comma, so spaces after it stay in the
            /// token: in "a, b" with the cursor at 4 it gives 2. Android's CommaTokenizer skips
            /// those spaces and gives 3.
            /// </summary>
            public int FindTokenStart(Java.Lang.ICharSequence text, int cursor) { var s = text.ToString(); var i = s.LastIndexOf(',', Math.Max(0, cursor - 1)); return i < 0 ? 0 : i + 1; }
            public Java.Lang.ICharSequence TerminateToken(Java.Lang.ICharSequence text) => new Java.Lang.String(text + ", ");
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { Clickable = true; }
        protected Button(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class CompoundButton : Button, ICheckable
    {
        bool isChecked;
        IOnCheckedChangeListener listener;
        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected CompoundButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                listener?.OnCheckedChanged(this, value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }
        public virtual void SetChecked(bool value) { Checked = value; }
        public virtual void Toggle() { Checked = !Checked; }
        protected override void OnClick() { Toggle(); }
        /// <summary>
        /// A disabled button returns false here without reaching base.PerformClick, and an enabled
        /// one always returns true. Android's performClick toggles even when disabled and returns
        /// whether a click listener ran.
        /// </summary>
        public override bool PerformClick() { if (!Enabled) return false; base.PerformClick(); return true; }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { listener = l; }
        public void SetButtonDrawable(int resId) { }
        public void SetButtonDrawable(Drawable d) { }
        public ColorStateList ButtonTintList { get; set; }
        public interface IOnCheckedChangeListener { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
        public override string ToString() => base.ToString() + (isChecked ? " [x]" : " [ ]");
    }

    public interface ICheckable
    {
        bool Checked { get; set; }
        void Toggle();
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected CheckBox(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected RadioButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override void Toggle() { if (!Checked) Checked = true; }
        public override bool Checked
        {
            get => base.Checked;
            set { base.Checked = value; if (value && Parent is RadioGroup g) g.ChildChecked(this); }
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Switch(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected Switch(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string TextOn { get; set; }
        public string TextOff { get; set; }
        public ColorStateList ThumbTintList { get; set; }
        public ColorStateList TrackTintList { get; set; }
        public Drawable ThumbDrawable { get; set; }
        public Drawable TrackDrawable { get; set; }
        public void SetThumbResource(int id) { }
        public void SetTrackResource(int id) { }
    }

    public class ToggleButton : CompoundButton
    {
        // The toggle's theme gives it a background drawable (btn_toggle_bg); a plain one stands for it.
        public ToggleButton(Context context) : base(context) { Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.LightGray); }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.LightGray); }
        public ToggleButton(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected ToggleButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string TextOn { get; set; }
        public string TextOff { get; set; }
    }

    public class CheckedTextView : TextView, ICheckable
    {
        public CheckedTextView(Context context) : base(context) { }
        public CheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected CheckedTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Checked { get; set; }
        public void Toggle() { Checked = !Checked; }
        public void SetCheckMarkDrawable(int resId) { }
        public void SetCheckMarkDrawable(Drawable d) { }
        public ColorStateList CheckMarkTintList { get; set; }
        public override string ToString() => base.ToString() + (Checked ? " [x]" : " [ ]");
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected ImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Drawable { get; private set; }
        public virtual void SetImageDrawable(Drawable d) { Drawable = d; }
        public virtual void SetImageResource(int resId) { Drawable = resId == 0 ? null : Context.GetDrawable(resId); }
        public virtual void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(Resources, bm); }
        public virtual void SetImageURI(Android.Net.Uri uri) { var p = ContentResolver.LocalPath(uri); Drawable = p == null ? null : Drawable.CreateFromPath(p); }
        public void SetColorFilter(Color color) { ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop); }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { ColorFilter = new PorterDuffColorFilter(color, mode); }
        public void SetColorFilter(ColorFilter f) { ColorFilter = f; }
        public void ClearColorFilter() { ColorFilter = null; }
        public ColorFilter ColorFilter { get; private set; }
        public ColorStateList ImageTintList { get; set; }
        public PorterDuff.Mode ImageTintMode { get; set; }
        public int ImageAlpha { get; set; } = 255;
        public void SetImageAlpha(int a) { ImageAlpha = a; }
        public void SetAlpha(int a) { ImageAlpha = a; }
        public ScaleType GetScaleType() => scaleType;
        public void SetScaleType(ScaleType t) { scaleType = t; }
        ScaleType scaleType = ScaleType.FitCenter;
        public bool AdjustViewBounds { get; set; }
        public void SetAdjustViewBounds(bool b) { AdjustViewBounds = b; }
        public Matrix ImageMatrix { get; set; } = new Matrix();
        public void SetMaxHeight(int h) { }
        public void SetMaxWidth(int w) { }
        public override string ToString() => base.ToString() + (Drawable != null ? " " + Drawable : "");

        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string n; ScaleType(string n) { this.n = n; }
            public static readonly ScaleType Center = new ScaleType("CENTER");
            public static readonly ScaleType CenterCrop = new ScaleType("CENTER_CROP");
            public static readonly ScaleType CenterInside = new ScaleType("CENTER_INSIDE");
            public static readonly ScaleType FitCenter = new ScaleType("FIT_CENTER");
            public static readonly ScaleType FitEnd = new ScaleType("FIT_END");
            public static readonly ScaleType FitStart = new ScaleType("FIT_START");
            public static readonly ScaleType FitXy = new ScaleType("FIT_XY");
            public static readonly ScaleType Matrix = new ScaleType("MATRIX");
            public override string ToString() => n;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { Clickable = true; }
        protected ImageButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class ProgressBar : View
    {
        int progress, max = 100;
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected ProgressBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Clamps to 0..Max and ignores Min, so setting -5 with Min 10 stores 0. OnProgressSet also
        /// runs when the value is unchanged. Android clamps to Min..Max and notifies only on a real
        /// change.
        /// </summary>
        public virtual int Progress { get => progress; set { progress = Math.Max(0, Math.Min(max, value)); OnProgressSet(); } }
        internal virtual void OnProgressSet() { }
        /// <summary>
        /// Lowering Max leaves a larger current progress in place: progress 80 with Max set to 50
        /// still reads 80. Android clamps the progress down to the new maximum.
        /// </summary>
        public int Max { get => max; set => max = value; }
        public int Min { get; set; }
        public int SecondaryProgress { get; set; }
        public bool Indeterminate { get; set; }
        public void SetProgress(int p, bool animate) { Progress = p; }
        public void IncrementProgressBy(int diff) { Progress += diff; }
        public Drawable ProgressDrawable { get; set; } = new ColorDrawable(Color.Gray);
        public Drawable IndeterminateDrawable { get; set; } = new ColorDrawable(Color.Gray);
        public ColorStateList ProgressTintList { get; set; }
        public ColorStateList IndeterminateTintList { get; set; }
        public ColorStateList ProgressBackgroundTintList { get; set; }
        public override string ToString() => base.ToString() + " " + progress + "/" + max;
    }

    public abstract class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(Context context) : base(context) { }
        protected AbsSeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsSeekBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Thumb { get; set; }
        public int ThumbOffset { get; set; }
        public int KeyProgressIncrement { get; set; } = 1;
    }

    public class SeekBar : AbsSeekBar
    {
        IOnSeekBarChangeListener listener;
        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SeekBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) { listener = l; }
        internal override void OnProgressSet()
        {
            listener?.OnProgressChanged(this, Progress, fromUser);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));
        }
        bool fromUser;
        /// <summary>The host drags the bar to a value.</summary>
        public void DragTo(int value)
        {
            listener?.OnStartTrackingTouch(this);
            StartTrackingTouch?.Invoke(this, new StartTrackingTouchEventArgs(this));
            fromUser = true; Progress = value; fromUser = false;
            listener?.OnStopTrackingTouch(this);
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }
        public interface IOnSeekBarChangeListener { void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser); void OnStartTrackingTouch(SeekBar seekBar); void OnStopTrackingTouch(SeekBar seekBar); }
        public class ProgressChangedEventArgs : EventArgs { public ProgressChangedEventArgs(SeekBar s, int p, bool u) { SeekBar = s; Progress = p; FromUser = u; } public SeekBar SeekBar { get; } public int Progress { get; } public bool FromUser { get; } }
        public class StartTrackingTouchEventArgs : EventArgs { public StartTrackingTouchEventArgs(SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
        public class StopTrackingTouchEventArgs : EventArgs { public StopTrackingTouchEventArgs(SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
    }

    public class RatingBar : AbsSeekBar
    {
        public RatingBar(Context context) : base(context) { }
        protected RatingBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public RatingBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// A plain property that is not tied to Progress, and nothing in this stub raises
        /// RatingBarChange. Android's setRating moves the progress and notifies the listener with
        /// fromUser false.
        /// </summary>
        public float Rating { get; set; }
        public int NumStars { get; set; } = 5;
        public float StepSize { get; set; } = 0.5f;
        public bool IsIndicator { get; set; }
        public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;
        public class RatingBarChangeEventArgs : EventArgs { public float Rating { get; set; } public bool FromUser { get; set; } }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>A toast is recorded for the host to show.</summary>
    public class Toast : Java.Lang.Object
    {
        readonly Context context;
        public Toast(Context context) { this.context = context; }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public View View { get; set; }
        public void SetText(string s) { Text = s; }
        public void SetText(int resId) { Text = context.GetString(resId); }
        public void SetText(Java.Lang.ICharSequence s) { Text = s?.ToString(); }
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show() { Host.AddToast(Text ?? (View as TextView)?.Text ?? View?.Descendants().OfType<TextView>().FirstOrDefault()?.Text); }
        public void Cancel() { }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { Text = text, Duration = duration };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context) { Text = context.GetString(resId), Duration = duration };
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast(context) { Text = text?.ToString(), Duration = duration };
    }
}
