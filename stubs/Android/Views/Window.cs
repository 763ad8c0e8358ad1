// Stand-in for Android.Views window, input-event, menu and inflater types of Mono.Android
// (stubs/Android): the window holds the activity's view tree; menus keep their items; the inflater
// builds views from the app's layout XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.StandIn;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterHorizontal = 1, CenterVertical = 16, Center = 17,
        FillHorizontal = 7, FillVertical = 112, Fill = 119, Start = 8388611, End = 8388613, ClipHorizontal = 8, ClipVertical = 128, AxisPullBefore = 2, AxisPullAfter = 4,
        AxisSpecified = 1, RelativeLayoutDirection = 8388608
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5,
        AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48, MaskState = 15, MaskAdjust = 240
    }

    public enum WindowFeatures { NoTitle = 1, ActionBar = 8, ActionBarOverlay = 9, IndeterminateProgress = 5, ContentTransitions = 12 }

    public class Window : Java.Lang.Object
    {
        readonly Context context;
        internal Window(Context context)
        {
            this.context = context;
            DecorView = new Android.Widget.FrameLayout(context) { Id = -1 };
            DecorView.attachedToWindow = true;
            // The platform's action bar title (android:id/action_bar_title), which the app looks up by
            // name to set its font; the host shows the title with the activity, so the view stays hidden.
            ((ViewGroup)DecorView).AddView(new Android.Widget.TextView(context) { Id = ActionBarTitleId, Visibility = ViewStates.Gone });
            Content = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
            ((ViewGroup)DecorView).AddView(Content);
        }
        internal const int ActionBarTitleId = 0x010203e8;
        public Context Context => context;
        public View DecorView { get; }
        internal Android.Widget.FrameLayout Content { get; }
        public View CurrentFocus => DecorView.FindFocus();
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public SoftInput SoftInputMode { get; private set; }
        /// <summary>
        /// The mode is kept only in this property, and Attributes.SoftInputMode never changes;
        /// Android writes the mode into the window attributes.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }
        public void AddFlags(WindowManagerFlags f) { Attributes.Flags |= f; }
        public void ClearFlags(WindowManagerFlags f) { Attributes.Flags &= ~f; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask); }
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetGravity(GravityFlags g) { Attributes.Gravity = g; }
        public void SetBackgroundDrawable(Drawable d) { DecorView.Background = d; }
        public void SetBackgroundDrawableResource(int resId) { DecorView.SetBackgroundResource(resId); }
        public void SetStatusBarColor(Android.Graphics.Color c) { StatusBarColor = c; }
        public Android.Graphics.Color StatusBarColor { get; set; }
        public Android.Graphics.Color NavigationBarColor { get; set; }
        public void SetNavigationBarColor(Android.Graphics.Color c) { NavigationBarColor = c; }
        /// <summary>NoTitle takes the window's title view (android:id/title) away, as a dialog asking for no title has none.</summary>
        public bool RequestFeature(WindowFeatures f)
        {
            if (f == WindowFeatures.NoTitle && DecorView.FindViewById(Android.Resource.Id.Title) is View title && title.Parent == DecorView) ((ViewGroup)DecorView).RemoveView(title);
            return true;
        }
        /// <summary>The title shows in the window's title view (android:id/title, above the content), as a dialog's window has one.</summary>
        public void SetTitle(string t)
        {
            var title = DecorView.FindViewById(Android.Resource.Id.Title) as Android.Widget.TextView;
            if (title == null) ((ViewGroup)DecorView).AddView(title = new Android.Widget.TextView(context) { Id = Android.Resource.Id.Title }, 1);
            title.Text = t;
        }
        public Android.Graphics.Color TitleColor { get; private set; }
        public void SetTitleColor(Android.Graphics.Color c) { TitleColor = c; }
        public void SetDimAmount(float a) { Attributes.DimAmount = a; }
        /// <summary>
        /// Nothing is stored, so Attributes.WindowAnimations keeps its value; Android sets it to
        /// resId.
        /// </summary>
        public void SetWindowAnimations(int resId) { }
        public void SetContentView(View v) { Content.RemoveAllViews(); Content.AddView(v); }
        public View FindViewById(int id) => DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)DecorView.FindViewById(id);
        public IWindowManager WindowManager => Android.StandIn.WindowManagerImpl.Instance;
        /// <summary>
        /// The type is ignored; Android stores it in the window attributes.
        /// </summary>
        public void SetType(WindowManagerTypes t) { }
    }

    public enum WindowManagerTypes { ApplicationOverlay = 2038, SystemAlert = 2003, Toast = 2005 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, HoverMove = 7, Scroll = 8, Mask = 255 }

    public class MotionEvent : Java.Lang.Object
    {
        float x, y;
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
            => new MotionEvent { Action = action, x = x, y = y, DownTime = downTime, EventTime = eventTime };
        /// <summary>
        /// DownTime and EventTime are not copied, so the copy reports 0 for both; Android copies
        /// the whole event.
        /// </summary>
        public static MotionEvent Obtain(MotionEvent other) => new MotionEvent { Action = other.Action, x = other.x, y = other.y, Target = other.Target };
        /// <summary>The view under the finger (the stand-in lays out no positions): a ViewGroup hands the event to its child holding it.</summary>
        internal View Target;
        public MotionEventActions Action { get; set; }
        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
        public long DownTime { get; private set; }
        public long EventTime { get; private set; }
        public int PointerCount => 1;
        public float GetX() => x;
        public float GetY() => y;
        public float GetX(int pointer) => x;
        public float GetY(int pointer) => y;
        /// <summary>
        /// Raw coordinates are the same as the local ones and follow SetLocation and
        /// OffsetLocation; on Android they stay in screen coordinates.
        /// </summary>
        public float RawX => x;
        public float RawY => y;
        /// <summary>
        /// There is always exactly one pointer, with id 0, and the index-taking getters ignore
        /// their index.
        /// </summary>
        public int GetPointerId(int index) => 0;
        public void SetLocation(float x, float y) { this.x = x; this.y = y; }
        public void OffsetLocation(float dx, float dy) { x += dx; y += dy; }
        public void Recycle() { }
    }

    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        /// <summary>
        /// The repeat count, shift state and cancel flag are fixed values here; Android reports
        /// them from the real event.
        /// </summary>
        public int RepeatCount => 0;
        public bool IsShiftPressed => false;
        public bool IsCanceled => false;
    }

    public enum Keycode
    {
        Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
        DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23, VolumeUp = 24, VolumeDown = 25, Camera = 27,
        Comma = 55, Period = 56, Tab = 61, Space = 62, Enter = 66, Del = 67, Minus = 69, Menu = 82, Search = 84, NumpadEnter = 160, Home = 3
    }

    public class DragEvent : Java.Lang.Object
    {
        public DragAction Action { get; set; }
        /// <summary>
        /// The drag position is always 0,0; Android gives the pointer position.
        /// </summary>
        public float GetX() => 0;
        public float GetY() => 0;
        public Java.Lang.Object LocalState { get; set; }
        public bool Result { get; set; }
    }

    // ----- menus -----

    [Flags]
    public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4, CollapseActionView = 8 }

    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
        bool IsCheckable { get; }
        Drawable Icon { get; }
        View ActionView { get; }
        ISubMenu SubMenu { get; }
        bool HasSubMenu { get; }
        Intent Intent { get; }
        IContextMenuContextMenuInfo MenuInfo { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetChecked(bool isChecked);
        IMenuItem SetCheckable(bool checkable);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetTitle(int title);
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
        IMenuItem SetActionView(View view);
        IMenuItem SetActionView(int resId);
        IMenuItem SetShowAsAction(ShowAsAction actionEnum);
        void SetShowAsActionFlags(ShowAsAction actionEnum);
        IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener listener);
        IMenuItem SetIntent(Intent intent);
        bool ExpandActionView();
        bool CollapseActionView();
    }

    public static class IMenuItemExtensions
    {
        public static IMenuItem SetTitle(this IMenuItem item, string title) => item.SetTitle(new Java.Lang.String(title));
    }

    public interface IMenuItemOnMenuItemClickListener : Android.Runtime.IJavaObject { bool OnMenuItemClick(IMenuItem item); }

    public interface IMenu : Android.Runtime.IJavaObject
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
        IMenuItem Add(int titleRes);
        IMenuItem Add(Java.Lang.ICharSequence title);
        IMenuItem Add(int groupId, int itemId, int order, int titleRes);
        ISubMenu AddSubMenu(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
        ISubMenu AddSubMenu(Java.Lang.ICharSequence title);
        void RemoveItem(int id);
        void RemoveGroup(int groupId);
        void Clear();
        void Close();
        bool HasVisibleItems { get; }
        void SetGroupVisible(int group, bool visible);
        void SetGroupEnabled(int group, bool enabled);
        void SetGroupCheckable(int group, bool checkable, bool exclusive);
        bool PerformIdentifierAction(int id, MenuPerformFlags flags);
    }

    public enum MenuPerformFlags { None = 0, AlwaysClose = 2 }

    public interface ISubMenu : IMenu
    {
        IMenuItem Item { get; }
        ISubMenu SetHeaderTitle(int titleRes);
        ISubMenu SetIcon(int iconRes);
    }

    public interface IContextMenu : IMenu
    {
        IContextMenu SetHeaderTitle(Java.Lang.ICharSequence title);
        IContextMenu SetHeaderView(View view);
    }

    public interface IContextMenuContextMenuInfo : Android.Runtime.IJavaObject { }

    public static class IMenuExtensions
    {
        public static IMenuItem Add(this IMenu menu, string title) => menu.Add(new Java.Lang.String(title));
        public static IMenuItem Add(this IMenu menu, int groupId, int itemId, int order, string title) => menu.Add(groupId, itemId, order, new Java.Lang.String(title));
        public static ISubMenu AddSubMenu(this IMenu menu, string title) => menu.AddSubMenu(new Java.Lang.String(title));
        public static ISubMenu AddSubMenu(this IMenu menu, int groupId, int itemId, int order, string title) => menu.AddSubMenu(groupId, itemId, order, new Java.Lang.String(title));
    }

    /// <summary>A menu item as the stand-in keeps it.</summary>
    public class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        internal IMenuItemOnMenuItemClickListener clickListener;
        internal MenuImpl subMenu;
        public MenuItemImpl(int id, string title) { ItemId = id; Title = title; }
        public int ItemId { get; internal set; }
        public int GroupId { get; internal set; }
        public int Order { get; internal set; }
        public string Title { get; set; }
        public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title ?? "");
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public bool IsCheckable { get; private set; }
        public Drawable Icon { get; private set; }
        public View ActionView { get; private set; }
        public ISubMenu SubMenu => subMenu;
        public bool HasSubMenu => subMenu != null;
        public Intent Intent { get; private set; }
        public IContextMenuContextMenuInfo MenuInfo { get; internal set; }
        public ShowAsAction ShowAsAction { get; private set; }
        public IMenuItem SetVisible(bool v) { IsVisible = v; return this; }
        public IMenuItem SetEnabled(bool v) { IsEnabled = v; return this; }
        public IMenuItem SetChecked(bool v) { IsChecked = v; return this; }
        public IMenuItem SetCheckable(bool v) { IsCheckable = v; return this; }
        /// <summary>
        /// Only a transparent ColorDrawable tagged with the resource id is stored, not the drawable
        /// Android would load for that resource.
        /// </summary>
        public IMenuItem SetIcon(int res) { Icon = res == 0 ? null : new ColorDrawable(Android.Graphics.Color.Transparent) { ResourceId = res }; return this; }
        public IMenuItem SetIcon(Drawable d) { Icon = d; return this; }
        public IMenuItem SetTitle(int res) { Title = ResourceTable.GetString(res); return this; }
        public IMenuItem SetTitle(Java.Lang.ICharSequence t) { Title = t?.ToString(); return this; }
        public IMenuItem SetActionView(View v) { ActionView = v; return this; }
        public IMenuItem SetActionView(int res) { ActionView = LayoutInflater.From(Android.App.Application.Context).Inflate(res, null); return this; }
        public IMenuItem SetShowAsAction(ShowAsAction a) { ShowAsAction = a; return this; }
        public void SetShowAsActionFlags(ShowAsAction a) { ShowAsAction = a; }
        public IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener l) { clickListener = l; return this; }
        public IMenuItem SetIntent(Intent i) { Intent = i; return this; }
        public bool ExpandActionView() => true;
        public bool CollapseActionView() => true;
        public override string ToString() => Title;
    }

    /// <summary>A menu as the stand-in keeps it.</summary>
    public class MenuImpl : Java.Lang.Object, IMenu, ISubMenu, IContextMenu
    {
        public readonly List<MenuItemImpl> Items = new List<MenuItemImpl>();
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
        public IMenuItem FindItem(int id)
        {
            foreach (var i in Items)
            {
                if (i.ItemId == id) return i;
                var s = i.subMenu?.FindItem(id);
                if (s != null) return s;
            }
            return null;
        }
        /// <summary>
        /// Items stay in the order of the calls and order is only recorded; Android places each
        /// item by its order value.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title)
        {
            var item = new MenuItemImpl(itemId, title?.ToString()) { GroupId = groupId, Order = order };
            Items.Add(item);
            return item;
        }
        public IMenuItem Add(int titleRes) => Add(0, 0, 0, new Java.Lang.String(ResourceTable.GetString(titleRes)));
        public IMenuItem Add(Java.Lang.ICharSequence title) => Add(0, 0, 0, title);
        public IMenuItem Add(int groupId, int itemId, int order, int titleRes) => Add(groupId, itemId, order, new Java.Lang.String(ResourceTable.GetString(titleRes)));
        public ISubMenu AddSubMenu(int groupId, int itemId, int order, Java.Lang.ICharSequence title)
        {
            var item = (MenuItemImpl)Add(groupId, itemId, order, title);
            var sub = new MenuImpl { owner = item };
            item.subMenu = sub;
            return sub;
        }
        public ISubMenu AddSubMenu(Java.Lang.ICharSequence title) => AddSubMenu(0, 0, 0, title);
        /// <summary>
        /// Every item with this id is removed; Android removes only the first match.
        /// </summary>
        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);
        public void RemoveGroup(int groupId) => Items.RemoveAll(i => i.GroupId == groupId);
        public void Clear() => Items.Clear();
        public void Close() { }
        public bool HasVisibleItems => Items.Any(i => i.IsVisible);
        public void SetGroupVisible(int group, bool visible) { foreach (var i in Items.Where(i => i.GroupId == group)) i.SetVisible(visible); }
        public void SetGroupEnabled(int group, bool enabled) { foreach (var i in Items.Where(i => i.GroupId == group)) i.SetEnabled(enabled); }
        /// <summary>
        /// exclusive is ignored, so a group never behaves like radio buttons; Android stores it for
        /// the group.
        /// </summary>
        public void SetGroupCheckable(int group, bool checkable, bool exclusive) { foreach (var i in Items.Where(i => i.GroupId == group)) i.SetCheckable(checkable); }
        /// <summary>
        /// The call always returns false and never runs the item's listener or intent; Android
        /// performs the item's action.
        /// </summary>
        public bool PerformIdentifierAction(int id, MenuPerformFlags flags) => false;
        MenuItemImpl owner;
        public IMenuItem Item => owner;
        /// <summary>
        /// Header titles and header views are ignored, and nothing is shown, unlike Android.
        /// </summary>
        public ISubMenu SetHeaderTitle(int titleRes) => this;
        public ISubMenu SetIcon(int iconRes) { owner?.SetIcon(iconRes); return this; }
        public IContextMenu SetHeaderTitle(Java.Lang.ICharSequence title) => this;
        public IContextMenu SetHeaderView(View view) => this;
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;
        public MenuInflater(Context context) { this.context = context; }

        /// <summary>Reads Resources/menu/NAME.xml into the menu (as Android, the XML of another resource folder too).</summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            var file = ResourceTable.FileOf(menuRes, "menu") ?? ResourceTable.FileOf(menuRes, "layout");
            if (file == null) throw new Android.Content.Res.Resources.NotFoundException("Menu resource ID #0x" + menuRes.ToString("x"));
            Fill(XDocument.Load(file).Root, menu, 0);
        }

        static void Fill(XElement e, IMenu menu, int group)
        {
            var A = ResourceTable.AndroidNs;
            foreach (var c in e.Elements())
            {
                if (c.Name.LocalName == "group")
                {
                    // Only the group id is read; a group's visible, enabled and checkableBehavior
                    // attributes are not applied, as Android would apply them.
                    Fill(c, menu, ResourceTable.Resolve((string)c.Attribute(A + "id")));
                    continue;
                }
                if (c.Name.LocalName != "item") continue;
                // orderInCategory, showAsAction and actionLayout are not read, so every item gets
                // order 0 and no action view, unlike Android.
                var id = ResourceTable.Resolve((string)c.Attribute(A + "id"));
                var title = ResourceTable.Text((string)c.Attribute(A + "title")) ?? "";
                var sub = c.Element("menu");
                IMenuItem item;
                if (sub != null)
                {
                    var s = menu.AddSubMenu(group, id, 0, new Java.Lang.String(title));
                    Fill(sub, s, 0);
                    item = s.Item;
                }
                else item = menu.Add(group, id, 0, new Java.Lang.String(title));
                if ((string)c.Attribute(A + "visible") == "false") item.SetVisible(false);
                if ((string)c.Attribute(A + "enabled") == "false") item.SetEnabled(false);
                if ((string)c.Attribute(A + "checkable") == "true") item.SetCheckable(true);
                if ((string)c.Attribute(A + "checked") == "true") item.SetChecked(true);
                var icon = (string)c.Attribute(A + "icon");
                if (icon != null) item.SetIcon(ResourceTable.Resolve(icon));
            }
        }
    }

    public class ActionMode : Java.Lang.Object
    {
        /// <summary>
        /// Finish does nothing, so OnDestroyActionMode is never called; on Android, finishing a
        /// mode does call it.
        /// </summary>
        public virtual void Finish() { }
        public virtual string Title { get; set; }
        public IMenu Menu { get; } = new MenuImpl();
        public interface ICallback
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }
}
