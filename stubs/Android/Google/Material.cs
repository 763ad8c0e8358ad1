// Stand-in for Google.Android.Material (stubs/Android): tab layouts keep their tabs and selection and
// raise selection events; chips are checkable buttons; text input layouts hold their hint and error.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
    public class TabLayout : HorizontalScrollView
    {
        readonly List<Tab> tabs = new List<Tab>();
        readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener>();
        Tab selected;
        public const int ModeScrollable = 0, ModeFixed = 1, GravityFill = 0, GravityCenter = 1;
        public TabLayout(Context context) : base(context) { }
        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// defStyleAttr is not passed on here, so styles given through it have no effect; the
        /// library view applies them.
        /// </summary>
        public TabLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected TabLayout(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int TabCount => tabs.Count;
        public int SelectedTabPosition => selected?.Position ?? -1;
        public int TabMode { get; set; }
        public int TabGravity { get; set; }
        public global::Android.Content.Res.ColorStateList TabTextColors { get; set; }
        public Tab NewTab() => new Tab(this);
        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;
        public void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);
        public void AddTab(Tab tab, bool setSelected) { tabs.Add(tab); if (setSelected || selected == null) SelectTab(tab); }
        public void AddTab(Tab tab, int position) { tabs.Insert(position, tab); if (selected == null) SelectTab(tab); }
        public void RemoveAllTabs() { tabs.Clear(); selected = null; }
        public void RemoveTabAt(int position) { var t = tabs[position]; tabs.RemoveAt(position); if (t == selected) { selected = null; if (tabs.Count > 0) SelectTab(tabs[Math.Min(position, tabs.Count - 1)]); } }
        /// <summary>
        /// Empty in this stub, as are the two setters below it; the library's TabLayout applies
        /// these text colors and indicator settings to its tabs.
        /// </summary>
        public void SetTabTextColors(int normal, int selectedColor) { }
        public void SetSelectedTabIndicatorColor(int color) { }
        public void SetSelectedTabIndicatorHeight(int h) { }
        public void SetupWithViewPager(AndroidX.ViewPager.Widget.ViewPager viewPager) => SetupWithViewPager(viewPager, true);
        public void SetupWithViewPager(AndroidX.ViewPager.Widget.ViewPager viewPager, bool autoRefresh)
        {
            pager = viewPager;
            PopulateFromPager();
            if (viewPager == null) return;
            // with autoRefresh the tabs follow an adapter set later, as the platform's tab layout does
            if (autoRefresh) viewPager.AdapterChange += (s, e) => { if (pager == viewPager) PopulateFromPager(); };
            viewPager.PageSelected += (s, e) => { var t = GetTabAt(e.Position); if (t != null && t != selected) SelectTab(t); };
        }
        void PopulateFromPager()
        {
            tabs.Clear(); selected = null;
            var a = pager?.Adapter;
            if (a == null) return;
            for (int i = 0; i < a.Count; i++) AddTab(NewTab().SetText(a.GetPageTitle(i)), i == pager.CurrentItem);
        }
        AndroidX.ViewPager.Widget.ViewPager pager;
        public void SelectTab(Tab tab)
        {
            if (tab == selected)
            {
                if (tab != null) { foreach (var l in listeners.ToList()) l.OnTabReselected(tab); TabReselected?.Invoke(this, new TabReselectedEventArgs(tab)); }
                return;
            }
            var old = selected;
            selected = tab;
            if (old != null) { foreach (var l in listeners.ToList()) l.OnTabUnselected(old); TabUnselected?.Invoke(this, new TabUnselectedEventArgs(old)); }
            if (tab != null)
            {
                foreach (var l in listeners.ToList()) l.OnTabSelected(tab);
                TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
                if (pager != null && pager.CurrentItem != tab.Position) pager.CurrentItem = tab.Position;
            }
        }
        public void AddOnTabSelectedListener(IOnTabSelectedListener l) { listeners.Add(l); }
        public void RemoveOnTabSelectedListener(IOnTabSelectedListener l) { listeners.Remove(l); }
        public void SetOnTabSelectedListener(IOnTabSelectedListener l) { listeners.Clear(); if (l != null) listeners.Add(l); }
        public void ClearOnTabSelectedListeners() { listeners.Clear(); }
        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabUnselectedEventArgs> TabUnselected;
        public event EventHandler<TabReselectedEventArgs> TabReselected;
        public override string ToString() => base.ToString() + " tabs: " + string.Join(" | ", tabs.Select((t, i) => i + "=" + t.Text + (t == selected ? " [x]" : "")));

        public class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            internal Tab(TabLayout p) { parent = p; }
            public string Text { get; private set; }
            public Java.Lang.ICharSequence TextFormatted => Text == null ? null : new Java.Lang.String(Text);
            public Java.Lang.Object Tag { get; private set; }
            public View CustomView { get; private set; }
            public Drawable Icon { get; private set; }
            public string ContentDescription { get; private set; }
            public int Position => parent.tabs.IndexOf(this);
            public bool IsSelected => parent.selected == this;
            public TabLayout Parent => parent;
            public View View => CustomView ?? new TextView(parent.Context) { Text = Text };
            public Tab SetText(string t) { Text = t; return this; }
            public Tab SetText(int resId) { Text = parent.Context.GetString(resId); return this; }
            public Tab SetText(Java.Lang.ICharSequence t) { Text = t?.ToString(); return this; }
            public Tab SetTag(Java.Lang.Object tag) { Tag = tag; return this; }
            public Tab SetCustomView(View v) { CustomView = v; return this; }
            public Tab SetCustomView(int layoutResId) { CustomView = LayoutInflater.From(parent.Context).Inflate(layoutResId, null); return this; }
            public Tab SetIcon(int resId) { Icon = parent.Context.GetDrawable(resId); return this; }
            public Tab SetIcon(Drawable d) { Icon = d; return this; }
            public Tab SetContentDescription(string d) { ContentDescription = d; return this; }
            public void Select() => parent.SelectTab(this);
        }
        public interface IOnTabSelectedListener { void OnTabReselected(Tab tab); void OnTabSelected(Tab tab); void OnTabUnselected(Tab tab); }
        public interface IOnTabSelectedListener2 : IOnTabSelectedListener { }
        public class TabSelectedEventArgs : EventArgs { public TabSelectedEventArgs(Tab t) { Tab = t; } public Tab Tab { get; } }
        public class TabUnselectedEventArgs : EventArgs { public TabUnselectedEventArgs(Tab t) { Tab = t; } public Tab Tab { get; } }
        public class TabReselectedEventArgs : EventArgs { public TabReselectedEventArgs(Tab t) { Tab = t; } public Tab Tab { get; } }
        public class TabLayoutOnPageChangeListener : AndroidX.ViewPager.Widget.ViewPager.SimpleOnPageChangeListener
        {
            readonly TabLayout layout;
            public TabLayoutOnPageChangeListener(TabLayout layout) { this.layout = layout; }
            public override void OnPageSelected(int position) { var t = layout.GetTabAt(position); if (t != null && !t.IsSelected) t.Select(); }
        }
        public class ViewPagerOnTabSelectedListener : Java.Lang.Object, IOnTabSelectedListener
        {
            readonly AndroidX.ViewPager.Widget.ViewPager pager;
            public ViewPagerOnTabSelectedListener(AndroidX.ViewPager.Widget.ViewPager p) { pager = p; }
            public void OnTabReselected(Tab tab) { }
            public void OnTabSelected(Tab tab) { pager.CurrentItem = tab.Position; }
            public void OnTabUnselected(Tab tab) { }
        }
    }
}

namespace Google.Android.Material.Chip
{
    public class Chip : CheckBox
    {
        public Chip(Context context) : base(context) { }
        public Chip(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Chip(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected Chip(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Checkable { get; set; } = true;
        public bool CloseIconVisible { get; set; }
        public bool ChipIconVisible { get; set; }
        public global::Android.Content.Res.ColorStateList ChipBackgroundColor { get; set; }
        public global::Android.Content.Res.ColorStateList ChipStrokeColor { get; set; }
        public float ChipStrokeWidth { get; set; }
        public float ChipCornerRadius { get; set; }
        public Drawable ChipIcon { get; set; }
        public Drawable CloseIcon { get; set; }
        /// <summary>
        /// These resource setters are empty in this stub, whereas the library Chip loads each
        /// resource and applies it.
        /// </summary>
        public void SetChipBackgroundColorResource(int id) { }
        public void SetChipStrokeColorResource(int id) { }
        public void SetChipIconResource(int id) { }
        public void SetCloseIconResource(int id) { }
        public void SetTextAppearanceResource(int id) { }
        public event EventHandler CloseIconClick;
        public void SetOnCloseIconClickListener(View.IOnClickListener l) { CloseIconClick += (s, e) => l.OnClick(this); }
        public void PerformCloseIconClick() => CloseIconClick?.Invoke(this, EventArgs.Empty);
        protected override void OnClick() { if (Checkable) base.OnClick(); }
    }

    public class ChipGroup : LinearLayout
    {
        public ChipGroup(Context context) : base(context) { }
        public ChipGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ChipGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected ChipGroup(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool SingleSelection { get; set; }
        public bool SingleLine { get; set; }
        public bool SelectionRequired { get; set; }
        public int CheckedChipId => Descendants().OfType<Chip>().FirstOrDefault(c => c.Checked)?.Id ?? -1;
        public IList<int> CheckedChipIds => Descendants().OfType<Chip>().Where(c => c.Checked).Select(c => c.Id).ToList();
        public void Check(int id) { var c = FindViewById(id) as Chip; if (c != null) c.Checked = true; }
        public void ClearCheck() { foreach (var c in Descendants().OfType<Chip>()) c.Checked = false; }
        public int ChipSpacingHorizontal { get; set; }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public class CheckedChangeEventArgs : EventArgs { public CheckedChangeEventArgs(ChipGroup g, int id) { Group = g; CheckedId = id; } public ChipGroup Group { get; } public int CheckedId { get; } }
        public override void OnViewAdded(View child)
        {
            if (child is Chip c) c.CheckedChange += (s, e) =>
            {
                if (e.IsChecked && SingleSelection) foreach (var o in Descendants().OfType<Chip>().Where(x => x != c && x.Checked)) o.Checked = false;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(this, e.IsChecked ? c.Id : CheckedChipId));
            };
        }
    }
}

namespace Google.Android.Material.Button
{
    public class MaterialButton : global::Android.Widget.Button
    {
        public MaterialButton(Context context) : base(context) { }
        public MaterialButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public MaterialButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected MaterialButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Icon { get; set; }
        public global::Android.Content.Res.ColorStateList IconTint { get; set; }
        public global::Android.Content.Res.ColorStateList StrokeColor { get; set; }
        public int StrokeWidth { get; set; }
        public int CornerRadius { get; set; }
        public bool Checkable { get; set; }
        /// <summary>
        /// A plain property here; in the library, setting Checked on a button that is not checkable
        /// has no effect.
        /// </summary>
        public bool Checked { get; set; }
        public void SetIconResource(int id) { Icon = Context.GetDrawable(id); }
    }

    public class MaterialButtonToggleGroup : LinearLayout
    {
        public MaterialButtonToggleGroup(Context context) : base(context) { }
        public MaterialButtonToggleGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public bool SingleSelection { get; set; }
        public int CheckedButtonId => Descendants().OfType<MaterialButton>().FirstOrDefault(b => b.Checked)?.Id ?? -1;
        /// <summary>
        /// This unchecks every other button even when SingleSelection is off, while the library's
        /// Check only checks the given button in multi-selection mode.
        /// </summary>
        public void Check(int id) { foreach (var b in Descendants().OfType<MaterialButton>()) b.Checked = b.Id == id; }
    }
}

namespace Google.Android.Material.TextField
{
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }
        /// <summary>
        /// Unlike the other two constructors, this one leaves Orientation unset and drops
        /// defStyleAttr; the library layout is vertical whichever constructor is used.
        /// </summary>
        public TextInputLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected TextInputLayout(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public EditText EditText => Descendants().OfType<EditText>().FirstOrDefault();
        public string Hint { get; set; }
        /// <summary>
        /// A plain property here; in the library, setting a non-empty error also turns ErrorEnabled
        /// on.
        /// </summary>
        public string Error { get; set; }
        public bool ErrorEnabled { get; set; }
        public string HelperText { get; set; }
        public bool HintEnabled { get; set; } = true;
        public bool PasswordVisibilityToggleEnabled { get; set; }
        public int EndIconMode { get; set; }
        public int BoxBackgroundMode { get; set; }
        /// <summary>
        /// Empty in this stub; the library sets the outline color of the box.
        /// </summary>
        public void SetBoxStrokeColor(int c) { }
    }

    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
        public TextInputEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected TextInputEditText(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context) { }
        public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public IMenu Menu { get; } = new MenuImpl();
        /// <summary>
        /// Setting this only stores the id; the library's setter also selects the item and notifies
        /// listeners, which this stub does only through Select.
        /// </summary>
        public int SelectedItemId { get; set; }
        public void InflateMenu(int resId) { new MenuInflater(Context).Inflate(resId, Menu); }
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;
        public int LabelVisibilityMode { get; set; }
        public global::Android.Content.Res.ColorStateList ItemIconTintList { get; set; }
        public global::Android.Content.Res.ColorStateList ItemTextColor { get; set; }
        public void Select(int itemId)
        {
            SelectedItemId = itemId;
            NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, Menu.FindItem(itemId)));
        }
        public class NavigationItemSelectedEventArgs : EventArgs { public NavigationItemSelectedEventArgs(bool h, IMenuItem i) { Handled = h; Item = i; } public bool Handled { get; set; } public IMenuItem Item { get; } }
    }
}

namespace Google.Android.Material.FloatingActionButton
{
    public class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public void Show() { Visibility = ViewStates.Visible; }
        public void Hide() { Visibility = ViewStates.Gone; }
    }
}

namespace Google.Android.Material.Snackbar
{
    public class Snackbar : Java.Lang.Object
    {
        string text;
        public const int LengthShort = -1, LengthLong = 0, LengthIndefinite = -2;
        /// <summary>
        /// The view and duration arguments are ignored, and no parent to attach to is looked up,
        /// unlike the library.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration) => new Snackbar { text = text };
        public static Snackbar Make(View view, int resId, int duration) => new Snackbar { text = view.Context.GetString(resId) };
        /// <summary>
        /// Returns without keeping the text or the action, so no action button is added, unlike the
        /// library.
        /// </summary>
        public Snackbar SetAction(string text, Action<View> action) => this;
        /// <summary>
        /// Instead of showing a bar, Show appends the text to Host.Toasts.
        /// </summary>
        public void Show() => global::Android.StandIn.Host.Toasts.Add(text);
        /// <summary>
        /// Empty here; the library hides a bar that is showing.
        /// </summary>
        public void Dismiss() { }
    }
}
