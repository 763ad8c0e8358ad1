// Stand-in for Android.Views.ViewGroup of Mono.Android (stubs/Android): a view that holds children.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class ViewGroup : View, IViewParent, IViewManager
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// defStyleAttr is dropped here and only context and attrs reach the base constructor,
        /// whereas Android applies the default style attribute.
        /// </summary>
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public int IndexOfChild(View child) => children.IndexOf(child);
        public DescendantFocusability DescendantFocusability { get; set; }
        public bool ClipChildren { get; set; }
        public bool ClipToPadding { get; set; }
        public Android.Animation.LayoutTransition LayoutTransition { get; set; }
        public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;
        public event EventHandler<ChildViewRemovedEventArgs> ChildViewRemoved;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            if (child == null) throw new ArgumentNullException(nameof(child));
            if (child.parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            // A child without layout params gets the default ones (generateDefaultLayoutParams).
            if (child.LayoutParameters == null) child.LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            // An index past the end, or any negative index, appends the child; Android also
            // appends for -1, but throws IndexOutOfBoundsException for an index greater than the
            // child count.
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
            child.parent = this;
            OnViewAdded(child);
            ChildViewAdded?.Invoke(this, new ChildViewAddedEventArgs { Parent = this, Child = child });
            if (attachedToWindow) child.DispatchAttachedToWindow();
        }
        public virtual void AddView(View child, LayoutParams p) { child.LayoutParameters = p; AddView(child); }
        public virtual void AddView(View child, int index, LayoutParams p) { child.LayoutParameters = p; AddView(child, index); }
        public void AddView(View child, int width, int height) { child.LayoutParameters = new LayoutParams(width, height); AddView(child); }
        public virtual void RemoveView(View child)
        {
            if (child != null && children.Remove(child)) { child.parent = null; child.DispatchDetachedFromWindow(); OnViewRemoved(child); ChildViewRemoved?.Invoke(this, new ChildViewRemovedEventArgs { Parent = this, Child = child }); }
        }
        public void RemoveViewAt(int index) => RemoveView(GetChildAt(index));
        public void RemoveViews(int start, int count) { foreach (var c in children.Skip(start).Take(count).ToList()) RemoveView(c); }
        public virtual void RemoveAllViews() { foreach (var c in children.ToList()) RemoveView(c); }
        public void RemoveAllViewsInLayout() => RemoveAllViews();
        /// <summary>
        /// Only the params are replaced; Android also rejects a view that is not a child of this
        /// group and requests a new layout.
        /// </summary>
        public void UpdateViewLayout(View view, LayoutParams p) { view.LayoutParameters = p; }
        public virtual void OnViewAdded(View child) { }
        /// <summary>
        /// Every child is measured with the parent's specs as given; Android skips children that
        /// are gone and works out each child's spec from its layout params and the padding.
        /// </summary>
        protected virtual void MeasureChildren(int widthMeasureSpec, int heightMeasureSpec) { foreach (var c in children) MeasureChild(c, widthMeasureSpec, heightMeasureSpec); }
        protected virtual void MeasureChild(View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec) { child.Measure(parentWidthMeasureSpec, parentHeightMeasureSpec); }
        protected virtual void MeasureChildWithMargins(View child, int parentWidthMeasureSpec, int widthUsed, int parentHeightMeasureSpec, int heightUsed) { child.Measure(parentWidthMeasureSpec, parentHeightMeasureSpec); }
        /// <summary>
        /// Padding is ignored, and for MatchParent or WrapContent the parent's spec comes back
        /// unchanged; Android subtracts the padding and turns an exact parent spec into an at-most
        /// spec for WrapContent.
        /// </summary>
        public static int GetChildMeasureSpec(int spec, int padding, int childDimension) => childDimension >= 0 ? View.MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly) : spec;
        public virtual void OnViewRemoved(View child) { }
        public virtual void RequestDisallowInterceptTouchEvent(bool disallow) { parent?.RequestDisallowInterceptTouchEvent(disallow); }
        public override bool OnInterceptTouchEvent(MotionEvent e) => false;
        /// <summary>As Android's dispatch: unless the group intercepts it, a touch goes to the child under the finger (the one
        /// holding the event's target view); if no child takes it, to the group's own touch handlers.</summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            var child = e.Target == null || OnInterceptTouchEvent(e) ? null : children.FirstOrDefault(c => c.DescendantsAndSelf().Contains(e.Target));
            return child != null && child.DispatchTouchEvent(e) || base.DispatchTouchEvent(e);
        }
        public void SetClipChildren(bool c) { ClipChildren = c; }
        public void SetClipToPadding(bool c) { ClipToPadding = c; }

        public override View FindViewById(int id)
        {
            if (id == Id && id != -1) return this;
            foreach (var c in children.ToList())
            {
                var v = c.FindViewById(id);
                if (v != null) return v;
            }
            return null;
        }

        public override IEnumerable<View> DescendantsAndSelf()
        {
            yield return this;
            foreach (var c in children.ToList())
                foreach (var v in c.DescendantsAndSelf())
                    yield return v;
        }

        /// <summary>
        /// The empty body positions no children; in Android this method is abstract and each layout
        /// places its children.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            /// <summary>
            /// attrs is ignored, so both sizes are always WrapContent; Android reads layout_width
            /// and layout_height from the attributes.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) { Width = WrapContent; Height = WrapContent; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m) { LeftMargin = m.LeftMargin; TopMargin = m.TopMargin; RightMargin = m.RightMargin; BottomMargin = m.BottomMargin; }
            }
            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            /// <summary>
            /// Start and end share storage with left and right here, while Android keeps them
            /// separately and resolves them by layout direction.
            /// </summary>
            public int MarginStart { get => LeftMargin; set => LeftMargin = value; }
            public int MarginEnd { get => RightMargin; set => RightMargin = value; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }

        public class ChildViewAddedEventArgs : EventArgs { public View Parent { get; set; } public View Child { get; set; } }
        public class ChildViewRemovedEventArgs : EventArgs { public View Parent { get; set; } public View Child { get; set; } }
    }

    public interface IViewManager
    {
        void AddView(View view, ViewGroup.LayoutParams p);
        void RemoveView(View view);
        void UpdateViewLayout(View view, ViewGroup.LayoutParams p);
    }

    public interface IWindowManager : IViewManager
    {
        Display DefaultDisplay { get; }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerLayoutParams(int w, int h) : base(w, h) { }
        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public float DimAmount { get; set; }
        public float Alpha { get; set; } = 1;
        public float ScreenBrightness { get; set; } = -1;
        public WindowManagerFlags Flags { get; set; }
        public SoftInput SoftInputMode { get; set; }
        public int WindowAnimations { get; set; }
        /// <summary>
        /// Only width, height and gravity are copied; Android copies every field of the other
        /// params.
        /// </summary>
        public void CopyFrom(WindowManagerLayoutParams o) { Width = o.Width; Height = o.Height; Gravity = o.Gravity; }
    }

    [Flags]
    public enum WindowManagerFlags { DimBehind = 2, NotFocusable = 8, NotTouchable = 16, KeepScreenOn = 128, LayoutNoLimits = 512, Fullscreen = 1024, ForceNotFullscreen = 2048, Secure = 8192, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = -2147483648, AltFocusableIm = 131072 }

    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// The display always reports 1080 by 1920 pixels, density 1 and 160 dpi, rotation 0; on
        /// Android these values come from the device.
        /// </summary>
        public int Width => 1080;
        public int Height => 1920;
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
        public void GetMetrics(DisplayMetrics m) { m.WidthPixels = Width; m.HeightPixels = Height; m.Density = 1; m.DensityDpi = Android.Util.DisplayMetricsDensity.Medium; m.ScaledDensity = 1; m.Xdpi = 160; m.Ydpi = 160; }
        public void GetRealMetrics(DisplayMetrics m) => GetMetrics(m);
        public void GetSize(Android.Graphics.Point p) { p.X = Width; p.Y = Height; }
        public void GetRealSize(Android.Graphics.Point p) => GetSize(p);
    }

    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

    public class WindowManagerBadTokenException : Java.Lang.RuntimeException
    {
        public WindowManagerBadTokenException() { }
        public WindowManagerBadTokenException(string message) : base(message) { }
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base(null) { }
        /// <summary>
        /// themeResId is ignored, so no theme is applied, unlike Android.
        /// </summary>
        public ContextThemeWrapper(Context baseContext, int themeResId) : base(baseContext) { }
        protected ContextThemeWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
