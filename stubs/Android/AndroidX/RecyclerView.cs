// Stand-in for AndroidX.RecyclerView (stubs/Android): at the layout pass the recycler view asks its
// adapter for a view holder per item and binds it, so the host sees the rows and taps them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        internal bool dirty;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        protected RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Adapter GetAdapter() => adapter;
        public void SetAdapter(Adapter a)
        {
            adapter?.Detach(this);
            adapter = a;
            a?.Attach(this);
            dirty = true;
        }
        public void SwapAdapter(Adapter a, bool removeAndRecycleExistingViews) => SetAdapter(a);
        public LayoutManager GetLayoutManager() => layoutManager;
        public void SetLayoutManager(LayoutManager lm) { layoutManager = lm; if (lm != null) lm.recycler = this; }
        LayoutManager layoutManager;
        public bool HasFixedSize { get; set; }
        public void SetHasFixedSize(bool b) { HasFixedSize = b; }
        public ItemAnimator GetItemAnimator() => itemAnimator;
        public void SetItemAnimator(ItemAnimator a) { itemAnimator = a; }
        ItemAnimator itemAnimator = new DefaultItemAnimator();
        /// <summary>
        /// Decorations are stored but never asked for offsets or to draw in this stub, unlike
        /// AndroidX.
        /// </summary>
        public void AddItemDecoration(ItemDecoration d) { decorations.Add(d); }
        public void RemoveItemDecoration(ItemDecoration d) { decorations.Remove(d); }
        public void AddOnScrollListener(OnScrollListener l) { scrollListeners.Add(l); }
        public void RemoveOnScrollListener(OnScrollListener l) { scrollListeners.Remove(l); }
        public void ClearOnScrollListeners() { scrollListeners.Clear(); }
        /// <summary>
        /// The touch listener is dropped here, so it never sees events, unlike AndroidX.
        /// </summary>
        public void AddOnItemTouchListener(IOnItemTouchListener l) { }
        /// <summary>
        /// Scroll calls do nothing in this stub and scroll listeners are never called; AndroidX
        /// moves the list and reports scroll events to those listeners.
        /// </summary>
        public void ScrollToPosition(int position) { }
        public void SetItemViewCacheSize(int size) { }
        public void OffsetDescendantRectToMyCoords(Android.Views.View descendant, Rect rect) { }
        public void SmoothScrollToPosition(int position) { }
        public int ScrollState => 0;
        public bool IsComputingLayout => false;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
        public ViewHolder FindViewHolderForAdapterPosition(int position) { Layout(); return holders.FirstOrDefault(h => h.AdapterPosition == position); }
        public ViewHolder FindViewHolderForLayoutPosition(int position) => FindViewHolderForAdapterPosition(position);
        public ViewHolder GetChildViewHolder(View child) => holders.FirstOrDefault(h => h.ItemView == child);
        public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
        public int GetChildLayoutPosition(View child) => GetChildAdapterPosition(child);
        /// <summary>
        /// Always null in this stub, whereas AndroidX returns the child whose bounds contain the
        /// point.
        /// </summary>
        public View FindChildViewUnder(float x, float y) => null;
        public const int NoPosition = -1;
        public const int Horizontal = 0, Vertical = 1;
        public const int ScrollStateIdle = 0, ScrollStateDragging = 1, ScrollStateSettling = 2;

        internal override void LayoutSelf()
        {
            if (!dirty) return;
            dirty = false;
            RemoveAllViews();
            holders.Clear();
            if (adapter == null) return;
            // On each dirty layout, every item up to the first 500 gets a freshly created and
            // bound holder, and nothing is recycled; AndroidX creates and binds holders only for
            // rows on screen and reuses them.
            int n = Math.Min(adapter.ItemCount, 500);
            for (int i = 0; i < n; i++)
            {
                var type = adapter.GetItemViewType(i);
                var h = adapter.OnCreateViewHolder(this, type);
                h.itemViewType = type;
                h.position = i;
                h.owner = this;
                // Payloads are always an empty list here, so a payload given to NotifyItemChanged
                // never reaches the bind call; AndroidX passes it through.
                adapter.OnBindViewHolder(h, i, new List<Java.Lang.Object>());
                holders.Add(h);
                if (h.ItemView.Parent is ViewGroup g) g.RemoveView(h.ItemView);
                AddView(h.ItemView);
            }
        }
        /// <summary>The host taps row N (its item view).</summary>
        public void TapRow(int position)
        {
            Layout();
            var h = holders.FirstOrDefault(x => x.position == position);
            h?.ItemView.PerformClick();
        }

        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver>();
            readonly List<RecyclerView> attached = new List<RecyclerView>();
            protected Adapter() { }
            protected Adapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public bool HasStableIds { get; set; }
            /// <summary>
            /// AndroidX throws when stable ids are changed while observers are registered; this
            /// stub never does.
            /// </summary>
            public void SetHasStableIds(bool b) { HasStableIds = b; }
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnViewRecycled(Java.Lang.Object holder) { }
            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }
            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder) { }
            internal void Attach(RecyclerView r) { attached.Add(r); OnAttachedToRecyclerView(r); }
            internal void Detach(RecyclerView r) { attached.Remove(r); OnDetachedFromRecyclerView(r); }
            void Dirty() { foreach (var r in attached) r.dirty = true; }
            public void NotifyDataSetChanged() { Dirty(); foreach (var o in observers.ToList()) o.OnChanged(); }
            public void NotifyItemChanged(int position) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeChanged(position, 1); }
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => NotifyItemChanged(position);
            public void NotifyItemInserted(int position) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeInserted(position, 1); }
            public void NotifyItemRemoved(int position) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeRemoved(position, 1); }
            public void NotifyItemMoved(int fromPosition, int toPosition) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeMoved(fromPosition, toPosition, 1); }
            public void NotifyItemRangeChanged(int positionStart, int itemCount) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeChanged(positionStart, itemCount); }
            public void NotifyItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object payload) => NotifyItemRangeChanged(positionStart, itemCount);
            public void NotifyItemRangeInserted(int positionStart, int itemCount) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeInserted(positionStart, itemCount); }
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) { Dirty(); foreach (var o in observers.ToList()) o.OnItemRangeRemoved(positionStart, itemCount); }
            public void RegisterAdapterDataObserver(AdapterDataObserver o) { observers.Add(o); }
            public void UnregisterAdapterDataObserver(AdapterDataObserver o) { observers.Remove(o); }
        }

        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged() { }
            public virtual void OnItemRangeChanged(int positionStart, int itemCount) { }
            public virtual void OnItemRangeInserted(int positionStart, int itemCount) { }
            public virtual void OnItemRangeRemoved(int positionStart, int itemCount) { }
            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) { }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int position = NoPosition, itemViewType;
            internal RecyclerView owner;
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null"); }
            protected ViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public View ItemView { get; }
            public int AdapterPosition => position;
            public int BindingAdapterPosition => position;
            public int AbsoluteAdapterPosition => position;
            public int LayoutPosition => position;
            public int OldPosition => NoPosition;
            public long ItemId => owner?.adapter?.GetItemId(position) ?? -1;
            public int ItemViewType => itemViewType;
            public bool IsRecyclable { get; private set; } = true;
            public void SetIsRecyclable(bool b) { IsRecyclable = b; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView recycler;
            public virtual bool CanScrollVertically() => true;
            public virtual bool CanScrollHorizontally() => false;
            public int ChildCount => recycler?.ChildCount ?? 0;
            public int ItemCount => recycler?.adapter?.ItemCount ?? 0;
            public View GetChildAt(int index) => recycler?.GetChildAt(index);
            public View FindViewByPosition(int position) => recycler?.FindViewHolderForAdapterPosition(position)?.ItemView;
            public virtual void ScrollToPosition(int position) { }
            public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position) { }
            public int GetPosition(View view) => recycler?.GetChildAdapterPosition(view) ?? NoPosition;
            public bool AutoMeasureEnabled { get; set; } = true;
        }

        public class State : Java.Lang.Object
        {
            public int ItemCount { get; set; }
            public bool IsPreLayout => false;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { }
            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
            public long AddDuration { get; set; }
            public long ChangeDuration { get; set; }
            public long MoveDuration { get; set; }
            public long RemoveDuration { get; set; }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        public interface IOnItemTouchListener
        {
            bool OnInterceptTouchEvent(RecyclerView rv, MotionEvent e);
            void OnTouchEvent(RecyclerView rv, MotionEvent e);
            void OnRequestDisallowInterceptTouchEvent(bool disallowIntercept);
        }

        public class RecycledViewPool : Java.Lang.Object { }
        public new class LayoutParams : ViewGroup.MarginLayoutParams { public LayoutParams(int w, int h) : base(w, h) { } public LayoutParams(ViewGroup.LayoutParams p) : base(p) { } }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0, Vertical = 1;
        public LinearLayoutManager(Context context) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
        public int Orientation { get; set; } = Vertical;
        public bool ReverseLayout { get; set; }
        public bool StackFromEnd { get; set; }
        public override bool CanScrollVertically() => Orientation == Vertical;
        public override bool CanScrollHorizontally() => Orientation == Horizontal;
        /// <summary>
        /// Every item counts as visible here, so first is 0 and last is ItemCount - 1, even beyond
        /// the 500 rows laid out; AndroidX reports the rows actually on screen.
        /// </summary>
        public int FindFirstVisibleItemPosition() => ItemCount > 0 ? 0 : RecyclerView.NoPosition;
        public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();
        public int FindLastVisibleItemPosition() => ItemCount - 1;
        public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
        public void ScrollToPositionWithOffset(int position, int offset) { }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }
        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { SpanCount = spanCount; }
        public int SpanCount { get; set; }
        public SpanSizeLookup GetSpanSizeLookup() => lookup;
        public void SetSpanSizeLookup(SpanSizeLookup l) { lookup = l; }
        SpanSizeLookup lookup;
        public abstract class SpanSizeLookup : Java.Lang.Object { public abstract int GetSpanSize(int position); }
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        /// <summary>
        /// Span count and orientation are ignored in this stub, unlike AndroidX.
        /// </summary>
        public StaggeredGridLayoutManager(int spanCount, int orientation) { }
    }

    public class DefaultItemAnimator : RecyclerView.ItemAnimator { }
    public class SimpleItemAnimator : DefaultItemAnimator { public bool SupportsChangeAnimations { get; set; } }

    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Horizontal = 0, Vertical = 1;
        public DividerItemDecoration(Context context, int orientation) { }
        public void SetDrawable(Android.Graphics.Drawables.Drawable d) { Drawable = d; }
        public Android.Graphics.Drawables.Drawable Drawable { get; set; }
    }

    /// <summary>
    /// Attaching does nothing here, so no snapping happens, unlike AndroidX.
    /// </summary>
    public class LinearSnapHelper : Java.Lang.Object { public void AttachToRecyclerView(RecyclerView r) { } }
    public class PagerSnapHelper : LinearSnapHelper { }

    /// <summary>Drag and swipe on recycler rows: the host has no gestures for them, so the callback is kept and asked only for its flags.</summary>
    public class ItemTouchHelper : RecyclerView.ItemDecoration
    {
        public const int Up = 1, Down = 2, Left = 4, Right = 8, Start = 16, End = 32;
        public const int ActionStateIdle = 0, ActionStateSwipe = 1, ActionStateDrag = 2;
        readonly Callback callback;
        RecyclerView attached;
        public ItemTouchHelper(Callback callback) { this.callback = callback; }
        public void AttachToRecyclerView(RecyclerView recyclerView) { attached = recyclerView; }
        public void StartDrag(RecyclerView.ViewHolder viewHolder) { }
        public void StartSwipe(RecyclerView.ViewHolder viewHolder) { }
        /// <summary>The host moves row FROM onto row TO (a drag), through the app's callback.</summary>
        public bool Move(int from, int to)
        {
            var a = attached?.FindViewHolderForAdapterPosition(from); var b = attached?.FindViewHolderForAdapterPosition(to);
            if (a == null || b == null) return false;
            // AndroidX calls OnMoved after OnMove returns true; this stub never calls OnMoved.
            var moved = callback.OnMove(attached, a, b);
            callback.ClearView(attached, a);
            return moved;
        }
        public abstract class Callback : Java.Lang.Object
        {
            public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
            public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
            public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);
            public virtual bool IsLongPressDragEnabled => true;
            public virtual bool IsItemViewSwipeEnabled => true;
            public virtual void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState) { }
            public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) { }
            /// <summary>
            /// Returns the flags unchanged, whereas AndroidX maps Start and End to Left or Right by
            /// layout direction.
            /// </summary>
            public virtual int ConvertToAbsoluteDirection(int flags, int layoutDirection) => flags;
            public virtual bool CanDropOver(RecyclerView recyclerView, RecyclerView.ViewHolder current, RecyclerView.ViewHolder target) => true;
            public virtual float GetSwipeThreshold(RecyclerView.ViewHolder viewHolder) => 0.5f;
            public virtual void OnMoved(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, int fromPos, RecyclerView.ViewHolder target, int toPos, int x, int y) { }
            public virtual void OnChildDraw(Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive) { }
            public static int MakeMovementFlags(int dragFlags, int swipeFlags) => MakeFlag(ActionStateIdle, swipeFlags | dragFlags) | MakeFlag(ActionStateSwipe, swipeFlags) | MakeFlag(ActionStateDrag, dragFlags);
            public static int MakeFlag(int actionState, int directions) => directions << (actionState * 8);
        }
        public abstract class SimpleCallback : Callback
        {
            readonly int drag, swipe;
            protected SimpleCallback(int dragDirs, int swipeDirs) { drag = dragDirs; swipe = swipeDirs; }
            public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) => MakeMovementFlags(drag, swipe);
        }
    }
}
