// Stand-in for Android.Views.View of Mono.Android (stubs/Android): a view keeps its state (id,
// visibility, enabled, tag, handlers, children) and raises its events when the host taps it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Views in this stub keep their properties in fields and raise handlers straight from
    /// PerformClick, PerformLongClick, DispatchKeyEvent and RequestFocus, which is where it departs
    /// most from Android; posts, the global-layout listener and ViewPropertyAnimator all pass their
    /// work to Android.StandIn.Host.
    /// </summary>
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum TextAlignment { Inherit = 0, Gravity = 1, TextStart = 2, TextEnd = 3, Center = 4, ViewStart = 5, ViewEnd = 6 }

    public enum ScrollbarStyles { InsideOverlay = 0, InsideInset = 16777216, OutsideOverlay = 33554432, OutsideInset = 50331648 }

    public enum LayoutDirection { Ltr = 0, Rtl = 1, Inherit = 2, Locale = 3 }

    public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }

    public enum ImportantForAccessibility { Auto = 0, Yes = 1, No = 2, NoHideDescendants = 4 }

    public enum LayerType { None = 0, Software = 1, Hardware = 2 }

    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096, LightStatusBar = 8192 }

    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public enum DragAction { Started = 1, Location = 2, Drop = 3, Ended = 4, Entered = 5, Exited = 6 }

    /// <summary>The identity of a view's window (android.view.WindowId); no window is attached here.</summary>
    public sealed class WindowId : Java.Lang.Object { }

    public class View : Java.Lang.Object, Drawable.ICallback
    {
        Context context;
        internal ViewGroup parent;
        // a window's decor view is attached from the start; a view added under an attached parent
        // is attached with its subtree (OnAttachedToWindow), and detached when taken off
        internal bool attachedToWindow;
        internal void DispatchAttachedToWindow()
        {
            if (attachedToWindow) return;
            attachedToWindow = true;
            OnAttachedToWindow();
            if (this is ViewGroup g) for (int i = 0; i < g.ChildCount; i++) g.GetChildAt(i).DispatchAttachedToWindow();
        }
        internal void DispatchDetachedFromWindow()
        {
            if (!attachedToWindow) return;
            if (this is ViewGroup g) for (int i = 0; i < g.ChildCount; i++) g.GetChildAt(i).DispatchDetachedFromWindow();
            attachedToWindow = false;
            OnDetachedFromWindow();
        }
        ViewStates visibility = ViewStates.Visible;
        bool enabled = true;
        ViewGroup.LayoutParams layoutParams;
        internal Drawable background;
        float alpha = 1f;
        readonly List<Action> pendingPosts = new List<Action>();

        public View(Context context) { this.context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { Attributes = attrs; }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context, attrs) { }
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The layout attributes this view was inflated with (null if made in code).</summary>
        public IAttributeSet Attributes { get; internal set; }

        public Context Context => context ?? Android.App.Application.Context;
        public Android.Content.Res.Resources Resources => Context.Resources;
        public virtual int Id { get; set; } = -1;
        public virtual Java.Lang.Object Tag { get; set; }
        readonly Dictionary<int, Java.Lang.Object> keyedTags = new Dictionary<int, Java.Lang.Object>();
        public Java.Lang.Object GetTag(int key) => keyedTags.TryGetValue(key, out var t) ? t : null;
        public void SetTag(int key, Java.Lang.Object tag) { keyedTags[key] = tag; }

        public virtual ViewStates Visibility
        {
            get => visibility;
            set { visibility = value; OnVisibilityChanged(this, value); }
        }
        protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility) { }
        public bool IsShown { get { for (View v = this; v != null; v = v.parent) if (v.visibility != ViewStates.Visible) return false; return true; } }
        public virtual bool Enabled { get => enabled; set => enabled = value; }
        public virtual void SetEnabled(bool value) { Enabled = value; }
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; } = true;
        public virtual bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        public bool Activated { get; set; }
        public bool Pressed { get; set; }
        public bool HapticFeedbackEnabled { get; set; }
        public bool SoundEffectsEnabled { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }
        public bool HorizontalScrollBarEnabled { get; set; }
        public bool NestedScrollingEnabled { get; set; }
        public bool DrawingCacheEnabled { get; set; }
        public bool KeepScreenOn { get; set; }
        public bool ClipToOutline { get; set; }
        public bool Focused => HasFocus;
        public virtual bool HasFocus { get; private set; }
        public bool IsFocused => HasFocus;
        /// <summary>
        /// RootView is never null, so this is always true in this stub, unlike Android, which gives
        /// true only while the view is attached to a window.
        /// </summary>
        public bool IsAttachedToWindow => RootView != null;
        public virtual float Alpha { get => alpha; set => alpha = value; }
        public void SetAlpha(float value) { Alpha = value; }
        public float Elevation { get; set; }
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float TranslationZ { get; set; }
        public float Rotation { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float PivotX { get; set; }
        public float PivotY { get; set; }
        public float GetX() => Left + TranslationX;
        public float GetY() => Top + TranslationY;
        public void SetX(float x) { TranslationX = x - Left; }
        public void SetY(float y) { TranslationY = y - Top; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        public int Width { get; set; }
        public int Height { get; set; }
        public int MeasuredWidth { get; protected set; }
        public int MeasuredHeight { get; protected set; }
        public int MinimumHeight { get; set; }
        public int MinimumWidth { get; set; }
        public void SetMinimumHeight(int h) { MinimumHeight = h; }
        public void SetMinimumWidth(int w) { MinimumWidth = w; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        /// <summary>
        /// Start and end always map to left and right here, whatever LayoutDirection says, unlike
        /// Android, which swaps them for right-to-left layouts.
        /// </summary>
        public int PaddingStart => PaddingLeft;
        public int PaddingEnd => PaddingRight;
        public virtual void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void SetPaddingRelative(int start, int top, int end, int bottom) { SetPadding(start, top, end, bottom); }
        public int ScrollX { get; set; }
        public int ScrollY { get; set; }
        public virtual void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public virtual void ScrollBy(int x, int y) { ScrollX += x; ScrollY += y; }
        public TextAlignment TextAlignment { get; set; }
        public LayoutDirection LayoutDirection { get; set; }
        public ImportantForAccessibility ImportantForAccessibility { get; set; }
        public string ContentDescription { get; set; }
        public ScrollbarStyles ScrollBarStyle { get; set; }
        public StatusBarVisibility SystemUiVisibility { get; set; }
        public LayerType LayerType { get; private set; }
        public void SetLayerType(LayerType type, Paint paint) { LayerType = type; }
        public ViewGroup.LayoutParams LayoutParameters { get => layoutParams; set => layoutParams = value; }
        public void SetLayoutParams(ViewGroup.LayoutParams p) { layoutParams = p; }
        public IViewParent Parent => parent;
        public View RootView { get { View v = this; while (v.parent != null) v = v.parent; return v; } }
        /// <summary>
        /// Each read gives a new Binder, even when the view is detached, unlike Android, which
        /// gives the window's token, or null when detached.
        /// </summary>
        public IBinder WindowToken => new Binder();
        public IBinder ApplicationWindowToken => WindowToken;
        public virtual WindowId WindowId => null;
        /// <summary>
        /// Each read gives a new Handler on the main looper, even when the view is detached, unlike
        /// Android, which gives the attached window's handler or null.
        /// </summary>
        public Handler Handler => new Handler(Looper.MainLooper);
        ViewTreeObserver viewTreeObserver;
        public ViewTreeObserver ViewTreeObserver => viewTreeObserver ?? (viewTreeObserver = new ViewTreeObserver { owner = this });
        public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
        public PorterDuff.Mode BackgroundTintMode { get; set; }
        public Android.Views.Animations.Animation Animation { get; private set; }

        public virtual Drawable Background { get => background; set => background = value; }
        public void SetBackground(Drawable d) { Background = d; }
        public void SetBackgroundDrawable(Drawable d) { Background = d; }
        public virtual void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }
        public virtual void SetBackgroundResource(int resid) { Background = resid == 0 ? null : Context.GetDrawable(resid); }

        // ----- events -----
        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<DragEventArgs> Drag;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
        public event EventHandler ViewAttachedToWindow;
        public event EventHandler ViewDetachedFromWindow;
        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;
        IOnTouchListener touchListener;
        IOnFocusChangeListener focusListener;
        IOnKeyListener keyListener;

        public virtual void SetOnClickListener(IOnClickListener l) { clickListener = l; if (l != null) Clickable = true; }
        public virtual void SetOnLongClickListener(IOnLongClickListener l) { longClickListener = l; }
        public virtual void SetOnTouchListener(IOnTouchListener l) { touchListener = l; }
        public void SetOnFocusChangeListener(IOnFocusChangeListener l) { focusListener = l; }
        public IOnFocusChangeListener OnFocusChangeListener { get => focusListener; set => focusListener = value; }
        public void SetOnKeyListener(IOnKeyListener l) { keyListener = l; }
        /// <summary>
        /// Both setters here ignore the listener, so no drag or scroll-change callback ever runs,
        /// unlike Android.
        /// </summary>
        public void SetOnDragListener(IOnDragListener l) { }
        public void SetOnScrollChangeListener(IOnScrollChangeListener l) { }
        public bool HasOnClickListeners => clickListener != null || Click != null;
        internal bool HasOnLongClickListeners => longClickListener != null || LongClick != null;

        /// <summary>A tap: touch down/up, then the click handlers (if enabled).</summary>
        public virtual bool PerformClick()
        {
            // Android's performClick does not check Enabled and calls the click listener; this
            // stub returns false when disabled.
            if (!Enabled) return false;
            // This stub also sends a synthetic down and up touch at the view's centre. If both are
            // handled, the click listeners are skipped. Android's performClick sends no touch
            // events.
            if (Touch != null || touchListener != null)
            {
                var down = MotionEvent.Obtain(0, 0, MotionEventActions.Down, Width / 2f, Height / 2f, 0);
                var up = MotionEvent.Obtain(0, 0, MotionEventActions.Up, Width / 2f, Height / 2f, 0);
                if (DispatchTouch(down) & DispatchTouch(up)) return true;
            }
            OnClick();
            if (clickListener == null && Click == null) return false;
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>What the view itself does on a click before its listeners (toggle, ...).</summary>
        protected virtual void OnClick() { }

        bool DispatchTouch(MotionEvent e)
        {
            bool handled = false;
            if (touchListener != null) handled = touchListener.OnTouch(this, e);
            if (Touch != null) { var a = new TouchEventArgs(true, e); Touch(this, a); handled |= a.Handled; }
            if (!handled) handled = OnTouchEvent(e);
            return handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e) => DispatchTouch(e);
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual bool OnInterceptTouchEvent(MotionEvent e) => false;

        public virtual bool PerformLongClick()
        {
            // Android's performLongClick does not check Enabled; this stub returns false when
            // disabled.
            if (!Enabled) return false;
            bool handled = false;
            if (longClickListener != null) handled = longClickListener.OnLongClick(this);
            if (LongClick != null) { var a = new LongClickEventArgs(true); LongClick(this, a); handled = handled || a.Handled; }
            return handled;
        }

        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            bool handled = keyListener != null && keyListener.OnKey(this, e.KeyCode, e);
            if (KeyPress != null) { var a = new KeyEventArgs(true, e.KeyCode, e); KeyPress(this, a); handled |= a.Handled; }
            return handled;
        }

        public virtual bool RequestFocus()
        {
            // Unlike Android, this ignores Focusable, Enabled and Visibility and always returns
            // true. It also clears focus on every other view in the tree first.
            var root = RootView;
            foreach (var v in root.DescendantsAndSelf()) if (v != this && v.HasFocus) v.SetFocus(false);
            SetFocus(true);
            return true;
        }
        public bool RequestFocus(FocusSearchDirection direction) => RequestFocus();
        public bool RequestFocusFromTouch() => RequestFocus();
        public virtual void ClearFocus() { SetFocus(false); }
        public View FindFocus() => DescendantsAndSelf().FirstOrDefault(v => v.HasFocus);
        void SetFocus(bool f)
        {
            if (HasFocus == f) return;
            HasFocus = f;
            focusListener?.OnFocusChange(this, f);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true, f));
        }

        // ----- tree -----
        public virtual View FindViewById(int id)
        {
            if (id == Id && id != -1) return this;
            return null;
        }
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        /// <summary>
        /// Unlike Android, which matches with equals only, this also matches tags whose ToString
        /// text is equal.
        /// </summary>
        public View FindViewWithTag(Java.Lang.Object tag) => DescendantsAndSelf().FirstOrDefault(v => Equals(v.Tag, tag) || (v.Tag != null && tag != null && v.Tag.ToString() == tag.ToString()));
        public T FindViewWithTag<T>(Java.Lang.Object tag) where T : View => (T)FindViewWithTag(tag);

        /// <summary>This view and every view below it, depth first.</summary>
        public virtual IEnumerable<View> DescendantsAndSelf() { yield return this; }
        public IEnumerable<View> Descendants() => DescendantsAndSelf().Skip(1);

        /// <summary>Brings list rows and other adapter-made children up to date (the layout pass).</summary>
        public virtual void Layout()
        {
            foreach (var v in Descendants().ToList()) v.LayoutSelf();
            LayoutSelf();
            // Rows this pass made may hold lists of their own (a list inside a list row): they are laid out in turn.
            for (int n = 0, count = -1; n < 8 && count != (count = Descendants().Count()); n++)
                foreach (var v in Descendants().ToList()) v.LayoutSelf();
        }
        internal virtual void LayoutSelf() { }

        // ----- layout and drawing -----
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Unlike Android's default size from the spec and minimum size, the width here is
            // always the spec size. The height is the spec size only in Exactly mode and a fixed
            // 48 otherwise, raised to MinimumHeight.
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), Math.Max(MinimumHeight, MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Exactly ? MeasureSpec.GetSize(heightMeasureSpec) : 48));
        }
        protected void SetMeasuredDimension(int w, int h) { MeasuredWidth = w; MeasuredHeight = h; }
        public void Layout(int l, int t, int r, int b) { Left = l; Top = t; Width = r - l; Height = b - t; OnLayout(true, l, t, r, b); }
        protected virtual void OnLayout(bool changed, int l, int t, int r, int b) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        public virtual void Invalidate() { }
        public void PostInvalidate() { }
        public virtual void RequestLayout() { }
        public void ForceLayout() { }
        public virtual void Draw(Canvas canvas) { OnDraw(canvas); }
        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void DispatchDraw(Canvas canvas) { }
        protected virtual void OnAttachedToWindow() { ViewAttachedToWindow?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnDetachedFromWindow() { ViewDetachedFromWindow?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnFinishInflate() { }
        protected virtual void DispatchSetSelected(bool selected) { }
        protected virtual void DispatchSetPressed(bool pressed) { }
        protected virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        protected virtual void OnWindowVisibilityChanged(ViewStates visibility) { }
        protected virtual void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect) { }
        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }
        public virtual void OnWindowFocusChanged(bool hasWindowFocus) { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e) => false;
        public virtual bool OnKeyPreIme(Keycode keyCode, KeyEvent e) => false;
        public virtual bool DispatchKeyEventPreIme(KeyEvent e) => false;
        public virtual Android.Views.InputMethods.IInputConnection OnCreateInputConnection(Android.Views.InputMethods.EditorInfo outAttrs) => null;
        public virtual bool PerformAccessibilityAction(Android.Views.Accessibility.Action action, Android.OS.Bundle arguments) => false;
        internal void FinishInflate() { OnFinishInflate(); }
        /// <summary>
        /// Unlike Android, which adds the offsets of all parents, both methods report only this
        /// view's own Left and Top.
        /// </summary>
        public void GetLocationOnScreen(int[] location) { location[0] = Left; location[1] = Top; }
        public void GetLocationInWindow(int[] location) { location[0] = Left; location[1] = Top; }
        public bool GetGlobalVisibleRect(Rect r) { r.Set(Left, Top, Right, Bottom); return IsShown; }
        public void GetHitRect(Rect r) { r.Set(Left, Top, Right, Bottom); }
        public void GetDrawingRect(Rect r) { r.Set(ScrollX, ScrollY, ScrollX + Width, ScrollY + Height); }
        public void BringToFront() { }
        /// <summary>
        /// This always reports a fixed 1080 by 1920 frame, unlike Android, which reports the
        /// window's real visible area.
        /// </summary>
        public void GetWindowVisibleDisplayFrame(Rect outRect) { outRect.Set(0, 0, 1080, 1920); }
        public void DestroyDrawingCache() { }
        readonly List<IOnLayoutChangeListener> layoutListeners = new List<IOnLayoutChangeListener>();
        public void AddOnLayoutChangeListener(IOnLayoutChangeListener l) { layoutListeners.Add(l); }
        public void RemoveOnLayoutChangeListener(IOnLayoutChangeListener l) { layoutListeners.Remove(l); }
        public void PerformHapticFeedback(FeedbackConstants f) { }
        public void PlaySoundEffect(SoundEffects e) { }
        public void BuildDrawingCache() { }
        /// <summary>
        /// Unlike Android, which holds the drawn content, this is a new blank bitmap of at least 1
        /// by 1 on each read.
        /// </summary>
        public Bitmap DrawingCache => Bitmap.CreateBitmap(Math.Max(1, Width), Math.Max(1, Height), Bitmap.Config.Argb8888);

        public bool Post(Action action) { lock (pendingPosts) pendingPosts.Add(action); Android.StandIn.Host.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable action) => Post(action.Run);
        public bool PostDelayed(Action action, long delayMillis) { Android.StandIn.Host.PostDelayed(action, delayMillis); return true; }
        public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => PostDelayed(action.Run, delayMillis);
        public bool RemoveCallbacks(Action action) => Android.StandIn.Host.Remove(action);

        public void StartAnimation(Android.Views.Animations.Animation animation) { Animation = animation; animation?.RunOn(this); }
        public void ClearAnimation() { Animation = null; }
        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        public void InvalidateDrawable(Drawable who) { }
        public void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when) { }
        public void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what) { }

        public override string ToString() => GetType().Name + "#" + (Android.StandIn.ResourceTable.NameOf(Id) ?? Id.ToString());

        public interface IOnClickListener { void OnClick(View v); }
        public interface IOnLongClickListener { bool OnLongClick(View v); }
        public interface IOnTouchListener { bool OnTouch(View v, MotionEvent e); }
        public interface IOnFocusChangeListener { void OnFocusChange(View v, bool hasFocus); }
        public interface IOnKeyListener { bool OnKey(View v, Keycode keyCode, KeyEvent e); }
        public interface IOnDragListener { bool OnDrag(View v, DragEvent e); }
        public interface IOnScrollChangeListener { void OnScrollChange(View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY); }
        public interface IOnLayoutChangeListener { void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom); }
        public interface IOnAttachStateChangeListener { void OnViewAttachedToWindow(View attachedView); void OnViewDetachedFromWindow(View detachedView); }

        public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
        public class TouchEventArgs : EventArgs { public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
        public class FocusChangeEventArgs : EventArgs { public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; } public bool Handled { get; set; } public bool HasFocus { get; } }
        public class KeyEventArgs : EventArgs { public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; } public bool Handled { get; set; } public Keycode KeyCode { get; } public KeyEvent Event { get; } }
        public class DragEventArgs : EventArgs { public DragEventArgs(bool handled, DragEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public DragEvent Event { get; } }
        public class LayoutChangeEventArgs : EventArgs { public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; } public int OldLeft { get; set; } public int OldTop { get; set; } public int OldRight { get; set; } public int OldBottom { get; set; } }
        public class ScrollChangeEventArgs : EventArgs { public int ScrollX { get; set; } public int ScrollY { get; set; } public int OldScrollX { get; set; } public int OldScrollY { get; set; } }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
            public static int GetSize(int spec) => spec & 0x3FFFFFFF;
            public static MeasureSpecMode GetMode(int spec) => (MeasureSpecMode)(spec & unchecked((int)0xC0000000));
        }

        /// <summary>
        /// Android counts up from 1; this stub counts up from 0x0F000000, so the first id is
        /// 0x0F000001.
        /// </summary>
        public static int GenerateViewId() => System.Threading.Interlocked.Increment(ref nextGeneratedId);
        static int nextGeneratedId = 0x0F000000;
        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);
    }

    public enum FocusSearchDirection { Backward = 1, Forward = 2, Left = 17, Up = 33, Right = 66, Down = 130 }
    public enum FeedbackConstants { LongPress = 0, VirtualKey = 1, KeyboardTap = 3, ContextClick = 6 }
    public enum SoundEffects { Click = 0 }

    public interface IViewParent
    {
        IViewParent Parent { get; }
        void RequestDisallowInterceptTouchEvent(bool disallow);
        void RequestLayout();
    }

    public class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;
        public event EventHandler<PreDrawEventArgs> PreDraw;
        public event EventHandler ScrollChanged;
        public bool IsAlive => true;
        readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();
        /// <summary>The view whose tree this observes: a global layout follows a layout pass of that tree.</summary>
        internal View owner;
        /// <summary>
        /// Unlike Android, where the listener fires on every global layout until removed, this
        /// fires once per add. It lays out the owner's root tree first and is skipped if the
        /// listener was removed before the post runs.
        /// </summary>
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener l) { listeners.Add(l); Android.StandIn.Host.Post(() => { if (listeners.Contains(l)) { owner?.RootView.Layout(); l.OnGlobalLayout(); } }); }
        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener l) { listeners.Remove(l); }
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener l) { listeners.Remove(l); }
        internal void RaiseGlobalLayout() { GlobalLayout?.Invoke(this, EventArgs.Empty); }
        public interface IOnGlobalLayoutListener { void OnGlobalLayout(); }
        public interface IOnPreDrawListener { bool OnPreDraw(); }
        public class PreDrawEventArgs : EventArgs { public bool Handled { get; set; } }
    }

    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        readonly List<Action> steps = new List<Action>();
        Action endAction;
        /// <summary>
        /// The constructor already posts Run, so every queued change is applied at once when the
        /// post runs. Start does nothing, unlike Android, where changes animate over time.
        /// </summary>
        internal ViewPropertyAnimator(View v) { view = v; Android.StandIn.Host.Post(Run); }
        void Run() { foreach (var s in steps) s(); endAction?.Invoke(); }
        public ViewPropertyAnimator Alpha(float v) { steps.Add(() => view.Alpha = v); return this; }
        public ViewPropertyAnimator TranslationX(float v) { steps.Add(() => view.TranslationX = v); return this; }
        public ViewPropertyAnimator TranslationY(float v) { steps.Add(() => view.TranslationY = v); return this; }
        public ViewPropertyAnimator TranslationYBy(float v) { steps.Add(() => view.TranslationY += v); return this; }
        public ViewPropertyAnimator X(float v) { steps.Add(() => view.SetX(v)); return this; }
        public ViewPropertyAnimator Y(float v) { steps.Add(() => view.SetY(v)); return this; }
        public ViewPropertyAnimator Rotation(float v) { steps.Add(() => view.Rotation = v); return this; }
        public ViewPropertyAnimator RotationBy(float v) { steps.Add(() => view.Rotation += v); return this; }
        public ViewPropertyAnimator ScaleX(float v) { steps.Add(() => view.ScaleX = v); return this; }
        public ViewPropertyAnimator ScaleY(float v) { steps.Add(() => view.ScaleY = v); return this; }
        /// <summary>
        /// Duration, start delay and interpolator are ignored here, unlike Android.
        /// </summary>
        public ViewPropertyAnimator SetDuration(long d) => this;
        public ViewPropertyAnimator SetStartDelay(long d) => this;
        public ViewPropertyAnimator SetInterpolator(Android.Animation.ITimeInterpolator i) => this;
        /// <summary>
        /// Unlike Android, only OnAnimationEnd is called, with a null animator. This also replaces
        /// any earlier end action.
        /// </summary>
        public ViewPropertyAnimator SetListener(Android.Animation.Animator.IAnimatorListener l) { endAction = () => l?.OnAnimationEnd(null); return this; }
        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable r) { endAction = r.Run; return this; }
        public ViewPropertyAnimator WithEndAction(Action r) { endAction = r; return this; }
        public void Start() { }
        public void Cancel() { steps.Clear(); endAction = null; }
    }
}
