// Stand-in for Android.Widget layouts, pickers, popup menus and windows of Mono.Android (stubs/Android):
// containers keep their children and layout parameters; pickers keep their value.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.StandIn;

namespace Android.Widget
{
    /// <summary>
    /// Imitates Android layout containers, pickers, tabs, popup menus and popup windows. The
    /// containers and their layout parameters only store what they are given, and the pickers store
    /// their current value. Popup menus and popup windows register a dialog with Host when shown
    /// and remove it when dismissed. Most of the logic is in radio-group checking, the search
    /// view's child parts, and tab switching.
    /// </summary>
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum LayoutRules
    {
        LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8,
        AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14,
        CenterVertical = 15, StartOf = 16, EndOf = 17, AlignStart = 18, AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21, True = -1
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// In this stub defStyleAttr is ignored, unlike Android, which applies the default style it
        /// names; the other layouts' style constructors do the same.
        /// </summary>
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Foreground { get; set; }
        public GravityFlags ForegroundGravity { get; set; }
        public bool MeasureAllChildren { get; set; }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, GravityFlags gravity) : base(w, h) { Gravity = gravity; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected LinearLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public float WeightSum { get; set; }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags g) { Gravity = g; }
        /// <summary>
        /// In this stub this replaces the whole Gravity, unlike Android, where only the horizontal
        /// bits change and the vertical bits are kept; the same applies to SetVerticalGravity
        /// below.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags g) { Gravity = g; }
        public void SetVerticalGravity(GravityFlags g) { Gravity = g; }
        public bool BaselineAligned { get; set; }
        public Drawable DividerDrawable { get; set; }
        public ShowDividers ShowDividers { get; set; }
        public int DividerPadding { get; set; }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, float weight) : base(w, h) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { if (source is LayoutParams l) { Weight = l.Weight; Gravity = l.Gravity; } }
            public LayoutParams(MarginLayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    [Flags]
    public enum ShowDividers { None = 0, Beginning = 1, Middle = 2, End = 4 }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected RelativeLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public GravityFlags Gravity { get; set; }
        public void SetGravity(GravityFlags g) { Gravity = g; }
        public new class LayoutParams : MarginLayoutParams
        {
            readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public LayoutParams(MarginLayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            public void AddRule(LayoutRules verb) { rules[verb] = -1; }
            public void AddRule(LayoutRules verb, int anchor) { rules[verb] = anchor; }
            public void RemoveRule(LayoutRules verb) { rules.Remove(verb); }
            public int[] GetRules() { var r = new int[22]; foreach (var kv in rules) r[(int)kv.Key] = kv.Value; return r; }
            public bool AlignWithParent { get; set; }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected ScrollView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool FillViewport { get; set; }
        public bool SmoothScrollingEnabled { get; set; } = true;
        /// <summary>
        /// In this stub the view jumps straight to the position, unlike Android, which animates the
        /// scroll.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public void SmoothScrollBy(int dx, int dy) => ScrollBy(dx, dy);
        /// <summary>
        /// In this stub this does not scroll and always returns true, unlike Android, which scrolls
        /// and returns whether the scroll position changed.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
        public bool PageScroll(FocusSearchDirection direction) => true;
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected HorizontalScrollView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public bool FullScroll(FocusSearchDirection direction) => true;
    }

    public class GridLayout : ViewGroup
    {
        public GridLayout(Context context) : base(context) { }
        protected GridLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public GridLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public GridLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams() : base(WrapContent, WrapContent) { }
            public LayoutParams(Spec rowSpec, Spec columnSpec) : base(WrapContent, WrapContent) { RowSpec = rowSpec; ColumnSpec = columnSpec; }
            public LayoutParams(ViewGroup.LayoutParams p) : base(p) { }
            public Spec RowSpec { get; set; } = new Spec();
            public Spec ColumnSpec { get; set; } = new Spec();
        }
        public class Spec : Java.Lang.Object { public int Start { get; set; } public int Span { get; set; } = 1; }
        public static Spec InvokeSpec(int start) => new Spec { Start = start };
        public static Spec InvokeSpec(int start, int size) => new Spec { Start = start, Span = size };
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        protected TableLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }
        /// <summary>
        /// Empty in this stub, unlike Android, which marks the column as stretchable.
        /// </summary>
        public void SetColumnStretchable(int column, bool stretch) { }
        public bool StretchAllColumns { get; set; }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
        protected TableRow(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Space : View
    {
        public Space(Context context) : base(context) { }
        protected Space(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Space(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioGroup : LinearLayout
    {
        IOnCheckedChangeListener listener;
        public RadioGroup(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }
        protected RadioGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int CheckedRadioButtonId { get; private set; } = -1;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener l) { listener = l; }
        IEnumerable<RadioButton> Buttons => Descendants().OfType<RadioButton>();
        internal void ChildChecked(RadioButton b)
        {
            foreach (var other in Buttons.Where(x => x != b && x.Checked)) other.Checked = false;
            if (CheckedRadioButtonId == b.Id) return;
            CheckedRadioButtonId = b.Id;
            listener?.OnCheckedChanged(this, b.Id);
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(b.Id));
        }
        public void Check(int id)
        {
            var b = Buttons.FirstOrDefault(x => x.Id == id);
            // In this stub an id with no matching button is ignored, unlike Android, which still
            // records the id as checked and notifies the listener.
            if (b != null) b.Checked = true;
        }
        public void ClearCheck()
        {
            foreach (var b in Buttons) b.Checked = false;
            CheckedRadioButtonId = -1;
            listener?.OnCheckedChanged(this, -1);
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(-1));
        }
        internal void CheckChild(int index) { Buttons.ElementAtOrDefault(index)?.PerformClick(); }
        /// <summary>A radio button added without an id gets a generated one, as RadioGroup's hierarchy listener gives it.</summary>
        public override void OnViewAdded(View child)
        {
            base.OnViewAdded(child);
            if (child is RadioButton && child.Id == -1) child.Id = View.GenerateViewId();
        }
        public interface IOnCheckedChangeListener { void OnCheckedChanged(RadioGroup group, int checkedId); }
        public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs(int id) { CheckedId = id; } public int CheckedId { get; } }
        public new class LayoutParams : LinearLayout.LayoutParams { public LayoutParams(int w, int h) : base(w, h) { } }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { var n = DateTime.Now; UpdateDate(n.Year, n.Month - 1, n.Day); }
        protected DatePicker(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// In this stub attrs are ignored and the date starts at today, as in the one-argument
        /// constructor.
        /// </summary>
        public DatePicker(Context context, IAttributeSet attrs) : this(context) { }
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }
        public DateTime DateTime { get => new DateTime(Year, Month + 1, DayOfMonth); set => UpdateDate(value.Year, value.Month - 1, value.Day); }
        public void UpdateDate(DateTime date) => UpdateDate(date.Year, date.Month - 1, date.Day);
        /// <summary>
        /// In this stub the bounds are only stored and never clamp the date, unlike Android.
        /// </summary>
        public long MinDate { get; set; }
        public long MaxDate { get; set; }
        public bool CalendarViewShown { get; set; }
        public bool SpinnersShown { get; set; }
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year; Month = month; DayOfMonth = dayOfMonth;
            // In this stub DateChanged fires even when the date is unchanged, unlike Android,
            // which returns early on an unchanged date.
            DateChanged?.Invoke(this, new DateChangedEventArgs(year, month, dayOfMonth));
        }
        /// <summary>
        /// In this stub the listener argument is ignored and no event fires, unlike Android, which
        /// registers the listener.
        /// </summary>
        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener l) { Year = year; Month = monthOfYear; DayOfMonth = dayOfMonth; }
        public event EventHandler<DateChangedEventArgs> DateChanged;
        public interface IOnDateChangedListener { void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth); }
        public class DateChangedEventArgs : EventArgs { public DateChangedEventArgs(int y, int m, int d) { Year = y; MonthOfYear = m; DayOfMonth = d; } public int Year { get; } public int MonthOfYear { get; } public int DayOfMonth { get; } }
        public override string ToString() => base.ToString() + " " + DateTime.ToString("yyyy-MM-dd");
    }

    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context) : base(context) { }
        protected TimePicker(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public TimePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// In this stub setting the hour or minute raises no TimeChanged event, unlike Android,
        /// which notifies its time-changed listener.
        /// </summary>
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int CurrentHour { get => Hour; set => Hour = value; }
        public int CurrentMinute { get => Minute; set => Minute = value; }
        /// <summary>
        /// Empty in this stub, unlike Android, which switches between 12-hour and 24-hour display.
        /// </summary>
        public void SetIs24HourView(bool b) { }
        public event EventHandler<TimeChangedEventArgs> TimeChanged;
        public class TimeChangedEventArgs : EventArgs { public int HourOfDay { get; set; } public int Minute { get; set; } }
    }

    public class NumberPicker : LinearLayout
    {
        int value;
        public NumberPicker(Context context) : base(context) { }
        protected NumberPicker(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        /// <summary>
        /// In this stub the value is not clamped to MinValue..MaxValue, and ValueChanged fires on a
        /// set from code, unlike Android, which clamps or wraps the value and notifies only on
        /// changes made by the user.
        /// </summary>
        public int Value { get => value; set { var old = this.value; this.value = value; if (old != value) ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, value)); } }
        public bool WrapSelectorWheel { get; set; }
        public string[] GetDisplayedValues() => displayed;
        public void SetDisplayedValues(string[] values) { displayed = values; }
        string[] displayed;
        public DescendantFocusability DescendantFocusabilityValue { get; set; }
        public event EventHandler<ValueChangeEventArgs> ValueChanged;
        public class ValueChangeEventArgs : EventArgs { public ValueChangeEventArgs(int o, int n) { OldVal = o; NewVal = n; } public int OldVal { get; } public int NewVal { get; } }
    }

    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context) { AddParts(context); }
        protected SearchView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { AddParts(context); }
        public string Query { get; private set; } = "";
        public string QueryHint { get; set; }
        public bool Iconified { get; set; }
        /// <summary>
        /// Empty in this stub; Iconified is only stored, and Close is never raised.
        /// </summary>
        public void SetIconifiedByDefault(bool b) { }
        public void SetQuery(string query, bool submit)
        {
            settingQuery = true;
            if (queryText != null) queryText.Text = query ?? "";
            settingQuery = false;
            Query = query ?? "";
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(true, Query));
            if (submit) QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(true, Query));
        }
        EditText queryText;
        bool settingQuery;
        /// <summary>The framework's parts of a search view, under their framework ids: the magnifier, the
        /// plate with the query text, and the clear button. Typing in the text changes the query; the
        /// keyboard's action key submits it; the clear button empties it.</summary>
        void AddParts(Context context)
        {
            var mag = new ImageView(context) { Id = Android.Resource.Id.SearchMagIcon };
            var plate = new LinearLayout(context) { Id = Android.Resource.Id.SearchPlate, Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.White) };
            queryText = new EditText(context) { Id = Android.Resource.Id.SearchSrcText };
            var close = new ImageView(context) { Id = Android.Resource.Id.SearchCloseBtn };
            queryText.TextChanged += (s, e) => { if (settingQuery) return; Query = queryText.Text; QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(true, Query)); };
            queryText.EditorAction += (s, e) => { e.Handled = true; QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(true, Query)); };
            close.Click += (s, e) => queryText.Text = "";
            plate.AddView(queryText);
            plate.AddView(close);
            AddView(mag);
            AddView(plate);
        }
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
        public event EventHandler<CloseEventArgs> Close;
        public class QueryTextChangeEventArgs : EventArgs { public QueryTextChangeEventArgs(bool h, string t) { Handled = h; NewText = t; } public bool Handled { get; set; } public string NewText { get; } }
        public class QueryTextSubmitEventArgs : EventArgs { public QueryTextSubmitEventArgs(bool h, string q) { Handled = h; Query = q; } public bool Handled { get; set; } public string Query { get; } }
        public class CloseEventArgs : EventArgs { public bool Handled { get; set; } }
    }

    public class PopupMenu : Java.Lang.Object
    {
        readonly Context context;
        readonly View anchor;
        IOnMenuItemClickListener listener;
        public PopupMenu(Context context, View anchor) { this.context = context; this.anchor = anchor; }
        public PopupMenu(Context context, View anchor, GravityFlags gravity) : this(context, anchor) { Gravity = gravity; }
        public PopupMenu(Context context, View anchor, GravityFlags gravity, int popupStyleAttr, int popupStyleRes) : this(context, anchor) { Gravity = gravity; }
        public IMenu Menu { get; } = new MenuImpl();
        public MenuInflater MenuInflater => new MenuInflater(context);
        public void Inflate(int menuRes) => MenuInflater.Inflate(menuRes, Menu);
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public event EventHandler<DismissEventArgs> DismissEvent;
        public void SetOnMenuItemClickListener(IOnMenuItemClickListener l) { listener = l; }
        public void Show() { Host.DialogShown(dialog = new PopupDialog(this)); }
        public void Dismiss() { if (dialog != null) Host.DialogGone(dialog); DismissEvent?.Invoke(this, new DismissEventArgs()); }
        PopupDialog dialog;
        internal void Pick(int index)
        {
            var item = ((MenuImpl)Menu).Items.Where(i => i.IsVisible).ElementAtOrDefault(index);
            Dismiss();
            if (item == null) return;
            listener?.OnMenuItemClick(item);
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(true, item));
        }
        class PopupDialog : Android.App.Dialog
        {
            readonly PopupMenu menu;
            public PopupDialog(PopupMenu m) : base(m.context) { menu = m; }
            public override void PressItem(int which) => menu.Pick(which);
            public override void OnBackPressed() => menu.Dismiss();
            public override string Describe() => "menu: " + string.Join(" | ", ((MenuImpl)menu.Menu).Items.Where(i => i.IsVisible).Select((i, n) => n + "=" + i.Title));
        }
        public interface IOnMenuItemClickListener { bool OnMenuItemClick(IMenuItem item); }
        public interface IOnDismissListener { void OnDismiss(PopupMenu menu); }
        /// <summary>
        /// In this stub each call adds another handler rather than replacing the earlier listener,
        /// unlike Android.
        /// </summary>
        public void SetOnDismissListener(IOnDismissListener l) { DismissEvent += (s, e) => l?.OnDismiss(this); }
        public GravityFlags Gravity { get; set; }
        public class MenuItemClickEventArgs : EventArgs { public MenuItemClickEventArgs(bool h, IMenuItem i) { Handled = h; Item = i; } public bool Handled { get; set; } public IMenuItem Item { get; } }
        public class DismissEventArgs : EventArgs { }
    }

    public class PopupWindow : Java.Lang.Object
    {
        public PopupWindow() { }
        public PopupWindow(Context context) { }
        public PopupWindow(View contentView, int width, int height) { ContentView = contentView; Width = width; Height = height; }
        public PopupWindow(View contentView, int width, int height, bool focusable) : this(contentView, width, height) { Focusable = focusable; }
        public View ContentView { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Focusable { get; set; }
        public bool OutsideTouchable { get; set; }
        public bool IsShowing { get; private set; }
        public int AnimationStyle { get; set; }
        public float Elevation { get; set; }
        /// <summary>
        /// In this stub the drawable is ignored, unlike Android.
        /// </summary>
        public void SetBackgroundDrawable(Drawable d) { }
        /// <summary>
        /// In this stub the anchor and offsets are ignored; the window is shown through Host
        /// without any positioning, unlike Android.
        /// </summary>
        public void ShowAsDropDown(View anchor) => Show();
        public void ShowAsDropDown(View anchor, int x, int y) => Show();
        public void ShowAtLocation(View parent, GravityFlags gravity, int x, int y) => Show();
        void Show() { IsShowing = true; Host.DialogShown(dialog = new WindowDialog(this)); }
        public void Dismiss() { if (!IsShowing) return; IsShowing = false; Host.DialogGone(dialog); DismissEvent?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Empty in this stub, unlike Android, which reapplies the window's size and flags.
        /// </summary>
        public void Update() { }
        public event EventHandler DismissEvent;
        WindowDialog dialog;
        class WindowDialog : Android.App.Dialog
        {
            readonly PopupWindow w;
            public WindowDialog(PopupWindow w) : base(w.ContentView?.Context ?? Android.App.Application.Context) { this.w = w; }
            public override View ContentRoot => w.ContentView;
            public override void OnBackPressed() => w.Dismiss();
        }
    }

    public class ViewFlipper : FrameLayout
    {
        public ViewFlipper(Context context) : base(context) { }
        protected ViewFlipper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// In this stub the setter neither wraps an out-of-range index nor shows or hides children,
        /// unlike Android, where an index past the end wraps to 0 and a negative index wraps to the
        /// last child.
        /// </summary>
        public int DisplayedChild { get; set; }
        public void ShowNext() { if (ChildCount > 0) DisplayedChild = (DisplayedChild + 1) % ChildCount; }
        public void ShowPrevious() { if (ChildCount > 0) DisplayedChild = (DisplayedChild + ChildCount - 1) % ChildCount; }
    }
}

namespace Android.Widget
{
    /// <summary>Tabs: each tab's indicator and content (a view, or an activity started when the tab is picked).</summary>
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> specs = new List<TabSpec>();
        int current = -1;
        public TabHost(Context context) : base(context) { }
        public TabHost(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Always null in this stub, unlike Android, which returns the tab widget once Setup has
        /// found it.
        /// </summary>
        public TabWidget TabWidget { get; } = null;
        public int CurrentTab { get => current; set => SetCurrentTab(value); }
        public string CurrentTabTag => current >= 0 ? specs[current].Tag : null;
        public event EventHandler<TabChangeEventArgs> TabChanged;
        public TabSpec NewTabSpec(string tag) => new TabSpec(this, tag);
        public void AddTab(TabSpec spec) { specs.Add(spec); if (current < 0) SetCurrentTab(0); }
        /// <summary>
        /// Empty in this stub, unlike Android, which looks up the tab widget and tab content by
        /// their framework ids and throws if they are missing.
        /// </summary>
        public void Setup() { }
        public void ClearAllTabs() { specs.Clear(); current = -1; }
        public void SetCurrentTab(int index)
        {
            if (index < 0 || index >= specs.Count || index == current) return;
            current = index;
            var s = specs[index];
            // In this stub the activity is started as a separate activity, unlike Android, which
            // embeds it in the tab content. Views set through SetContent(int) are never shown or
            // hidden when the tab changes.
            if (s.Intent != null) Context.StartActivity(s.Intent);
            TabChanged?.Invoke(this, new TabChangeEventArgs(s.Tag));
        }
        public void SetCurrentTabByTag(string tag) => SetCurrentTab(specs.FindIndex(s => s.Tag == tag));
        public class TabChangeEventArgs : EventArgs { public TabChangeEventArgs(string tabId) { TabId = tabId; } public string TabId { get; } }
        public class TabSpec : Java.Lang.Object
        {
            readonly TabHost host;
            internal TabSpec(TabHost h, string tag) { host = h; Tag = tag; }
            public string Tag { get; }
            public string Label { get; private set; }
            internal Android.Content.Intent Intent { get; private set; }
            internal View Content { get; private set; }
            public TabSpec SetIndicator(string label) { Label = label; return this; }
            public TabSpec SetIndicator(string label, Android.Graphics.Drawables.Drawable icon) { Label = label; return this; }
            /// <summary>
            /// In this stub the view is ignored and Label stays unset.
            /// </summary>
            public TabSpec SetIndicator(View view) { return this; }
            public TabSpec SetContent(Android.Content.Intent intent) { Intent = intent; return this; }
            public TabSpec SetContent(int viewId) { Content = host.FindViewById(viewId); return this; }
        }
    }

    public class TabWidget : LinearLayout
    {
        public TabWidget(Context context) : base(context) { }
        public TabWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int TabCount => ChildCount;
        public View GetChildTabViewAt(int index) => GetChildAt(index);
        public bool StripEnabled { get; set; }
    }
}
