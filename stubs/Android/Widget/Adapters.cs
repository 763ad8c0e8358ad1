// Stand-in for Android.Widget adapters and adapter views of Mono.Android (stubs/Android): a list asks
// its adapter for one view per item at the layout pass (so the host sees the rows and taps them);
// item clicks, selections and choice modes raise the app's events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Util;
using Android.Views;
using Android.StandIn;

namespace Android.Widget
{
    /// <summary>
    /// Adapters hold the rows and announce changes to registered DataSetObservers. An adapter view
    /// registers one, marks itself dirty, and on its next layout pass rebuilds its children by
    /// asking the adapter for a fresh view per position. Taps from the host enter through
    /// PerformItemClick(int), which finds the row view and passes it to listeners and events;
    /// AbsListView updates check states first. ExpandableListView flattens groups, and the children
    /// of expanded groups, into one row list. Spinner shows only its selected item and posts a
    /// selection callback to the UI thread once per change.
    /// </summary>
    public enum ChoiceMode { None = 0, Single = 1, Multiple = 2, MultipleModal = 3 }

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        int GetItemViewType(int position);
        int ViewTypeCount { get; }
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }

    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public interface IFilterable { Filter Filter { get; } }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual int GetItemViewType(int position) => 0;
        public virtual int ViewTypeCount => 1;
        public virtual bool HasStableIds => false;
        public virtual bool IsEmpty => Count == 0;
        public virtual bool AreAllItemsEnabled() => true;
        public virtual bool IsEnabled(int position) => true;
        public virtual void RegisterDataSetObserver(DataSetObserver observer) { lock (observers) observers.Add(observer); }
        public virtual void UnregisterDataSetObserver(DataSetObserver observer) { lock (observers) observers.Remove(observer); }
        public virtual void NotifyDataSetChanged() { foreach (var o in Observers()) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { foreach (var o in Observers()) o.OnInvalidated(); }
        List<DataSetObserver> Observers() { lock (observers) return observers.ToList(); }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.FromNet(this[position]);
    }

    public class ArrayAdapter : BaseAdapter, IFilterable
    {
        protected readonly Context context;
        protected int resource, dropDownResource, fieldId;
        internal List<object> items;
        List<object> original;
        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, new List<object>()) { }
        internal ArrayAdapter(Context context, int resource, int textViewResourceId, List<object> items)
        {
            this.context = context; this.resource = resource; dropDownResource = resource; fieldId = textViewResourceId; this.items = items;
        }
        public ArrayAdapter(Context context, int resource, IList<Java.Lang.Object> objects) : this(context, resource, 0, objects.Cast<object>().ToList()) { }
        public ArrayAdapter(Context context, int resource, Java.Lang.Object[] objects) : this(context, resource, 0, objects.Cast<object>().ToList()) { }
        protected ArrayAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) => new ArrayAdapter(context, textViewResId, 0, ResourceTable.GetArray(textArrayResId).Cast<object>().ToList());
        public Context Context => context;
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.FromNet(items[position]);
        public override long GetItemId(int position) => position;
        public int GetPosition(Java.Lang.Object item) => items.FindIndex(i => Equals(Java.Lang.Object.FromNet(i), item) || Equals(i, item?.ToNetObject()));
        public void SetDropDownViewResource(int resource) { dropDownResource = resource; }
        public void Add(Java.Lang.Object o) { items.Add(o?.ToNetObject()); NotifyDataSetChanged(); }
        public void Insert(Java.Lang.Object o, int index) { items.Insert(index, o?.ToNetObject()); NotifyDataSetChanged(); }
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
        /// <summary>
        /// Ignored in this stub, so Add, Insert, Clear and the typed mutators notify on every call.
        /// In Android, SetNotifyOnChange(false) suppresses that automatic notification until
        /// NotifyDataSetChanged is called.
        /// </summary>
        public void SetNotifyOnChange(bool notify) { }
        protected virtual string TextOf(int position) => items[position]?.ToString();
        public override View GetView(int position, View convertView, ViewGroup parent) => Make(position, convertView, parent, resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Make(position, convertView, parent, dropDownResource);
        View Make(int position, View convertView, ViewGroup parent, int res)
        {
            var v = convertView ?? LayoutInflater.From(context).Inflate(res, parent, false);
            var t = fieldId == 0 ? (v as TextView ?? v.FindViewById<TextView>(Android.Resource.Id.Text1)) : v.FindViewById<TextView>(fieldId);
            if (t != null) t.Text = TextOf(position) ?? "";
            return v;
        }
        public virtual Filter Filter => new ArrayFilter(this);
        internal void FilterTo(string prefix)
        {
            original = original ?? items.ToList();
            items = string.IsNullOrEmpty(prefix) ? original.ToList() : original.Where(i => (i?.ToString() ?? "").StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || (i?.ToString() ?? "").Split(' ').Any(w => w.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))).ToList();
            NotifyDataSetChanged();
        }
        class ArrayFilter : Filter
        {
            readonly ArrayAdapter a;
            public ArrayFilter(ArrayAdapter a) { this.a = a; }
            /// <summary>
            /// Does no matching on the worker thread, unlike Android's array filter. The constraint
            /// is carried through, and FilterTo does the prefix matching in PublishResults on the
            /// UI thread, leaving Count at 0.
            /// </summary>
            protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint) => new FilterResults { Values = constraint as Java.Lang.Object ?? new Java.Lang.String(constraint?.ToString() ?? "") };
            protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results) => a.FilterTo(constraint?.ToString());
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource, 0, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : base(context, resource, textViewResourceId, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, 0, objects.Cast<object>().ToList()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, 0, objects.Cast<object>().ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, objects.Cast<object>().ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId, objects.Cast<object>().ToList()) { }
        protected ArrayAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public new T GetItem(int position) => (T)items[position];
        public int GetPosition(T item) => items.IndexOf(item);
        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
        public void AddAll(ICollection<T> collection) { items.AddRange(collection.Cast<object>()); NotifyDataSetChanged(); }
        public void AddAll(params T[] collection) { items.AddRange(collection.Cast<object>()); NotifyDataSetChanged(); }
        public void Insert(T item, int index) { items.Insert(index, item); NotifyDataSetChanged(); }
        public void Remove(T item) { items.Remove(item); NotifyDataSetChanged(); }
        public void Sort(IComparer<T> comparer) { items.Sort((a, b) => comparer.Compare((T)a, (T)b)); NotifyDataSetChanged(); }
    }

    public abstract class Filter : Java.Lang.Object
    {
        protected Filter() { }
        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);
        public virtual Java.Lang.ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue) => new Java.Lang.String(resultValue?.ToString() ?? "");
        /// <summary>Filters on a worker thread and publishes the result on the UI thread, as Android does.</summary>
        public void InvokeFilter(Java.Lang.ICharSequence constraint)
        {
            // Each call starts its own task in this stub. Android's Filter drops requests still
            // queued when a newer one arrives, so only the latest constraint gets published.
            System.Threading.Tasks.Task.Run(() =>
            {
                var r = PerformFiltering(constraint);
                Host.Post(() => PublishResults(constraint, r));
            });
        }
        public void InvokeFilter(string constraint) => InvokeFilter(constraint == null ? null : (Java.Lang.ICharSequence)new Java.Lang.String(constraint));
        /// <summary>
        /// The listener is ignored in this stub. Android calls OnFilterComplete with the result
        /// count once the results are published.
        /// </summary>
        public void InvokeFilter(Java.Lang.ICharSequence constraint, IFilterListener listener) => InvokeFilter(constraint);
        public interface IFilterListener { void OnFilterComplete(int count); }
        public class FilterResults : Java.Lang.Object
        {
            public Java.Lang.Object Values { get; set; }
            public int Count { get; set; }
        }
    }

    public interface IExpandableListAdapter
    {
        int GroupCount { get; }
        int GetChildrenCount(int groupPosition);
        Java.Lang.Object GetGroup(int groupPosition);
        Java.Lang.Object GetChild(int groupPosition, int childPosition);
        long GetGroupId(int groupPosition);
        long GetChildId(int groupPosition, int childPosition);
        bool HasStableIds { get; }
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        bool IsChildSelectable(int groupPosition, int childPosition);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
        void OnGroupExpanded(int groupPosition);
        void OnGroupCollapsed(int groupPosition);
        bool IsEmpty { get; }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();
        protected BaseExpandableListAdapter() { }
        protected BaseExpandableListAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract int GroupCount { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract bool HasStableIds { get; }
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
        public virtual int ChildTypeCount => 1;
        public virtual int GroupTypeCount => 1;
        public virtual int GetChildType(int groupPosition, int childPosition) => 0;
        public virtual int GetGroupType(int groupPosition) => 0;
        public virtual bool IsEmpty => GroupCount == 0;
        public virtual bool AreAllItemsEnabled() => true;
        /// <summary>
        /// Android sets the top bit for a child id and masks the group id to 31 bits (0x7FFFFFFF)
        /// in both combined ids; this stub does neither. So here GetCombinedChildId(1, 0) and
        /// GetCombinedGroupId(1) both give 1 &lt;&lt; 32.
        /// </summary>
        public virtual long GetCombinedChildId(long groupId, long childId) => (groupId << 32) | (childId & 0xFFFFFFFF);
        public virtual long GetCombinedGroupId(long groupId) => groupId << 32;
        public virtual void OnGroupExpanded(int groupPosition) { }
        public virtual void OnGroupCollapsed(int groupPosition) { }
        public virtual void RegisterDataSetObserver(DataSetObserver observer) { lock (observers) observers.Add(observer); }
        public virtual void UnregisterDataSetObserver(DataSetObserver observer) { lock (observers) observers.Remove(observer); }
        public virtual void NotifyDataSetChanged() { List<DataSetObserver> l; lock (observers) l = observers.ToList(); foreach (var o in l) o.OnChanged(); }
        public virtual void NotifyDataSetInvalidated() { List<DataSetObserver> l; lock (observers) l = observers.ToList(); foreach (var o in l) o.OnInvalidated(); }
    }

    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;
        public const long InvalidRowId = long.MinValue;
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal abstract IAdapter RawAdapter { get; }
        internal bool dirty;
        readonly Observer observer;
        internal IAdapter observed;
        class Observer : DataSetObserver
        {
            readonly AdapterView v;
            public Observer(AdapterView v) { this.v = v; }
            public override void OnChanged() { v.dirty = true; v.DataChanged(); }
            public override void OnInvalidated() { v.dirty = true; }
        }
        internal virtual void DataChanged() { }
        internal void Watch(IAdapter a)
        {
            if (observed != null) observed.UnregisterDataSetObserver(ObserverInstance);
            observed = a;
            a?.RegisterDataSetObserver(ObserverInstance);
            dirty = true;
        }
        DataSetObserver obs;
        DataSetObserver ObserverInstance => obs ?? (obs = new Observer(this));

        public int Count => RawAdapter?.Count ?? 0;
        public virtual int SelectedItemPosition { get; internal set; } = InvalidPosition;
        public long SelectedItemId => SelectedItemPosition < 0 ? InvalidRowId : RawAdapter?.GetItemId(SelectedItemPosition) ?? InvalidRowId;
        public Java.Lang.Object SelectedItem => SelectedItemPosition < 0 || SelectedItemPosition >= Count ? null : RawAdapter.GetItem(SelectedItemPosition);
        public View SelectedView => GetChildAt(SelectedItemPosition);
        public Java.Lang.Object GetItemAtPosition(int position) => position < 0 || position >= Count ? null : RawAdapter.GetItem(position);
        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? InvalidRowId;
        /// <summary>
        /// Fixed values in this stub: every row counts as visible. Android reports the range
        /// currently on screen after scrolling.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public int LastVisiblePosition => Count - 1;
        public View EmptyView { get; set; }
        public virtual void SetSelection(int position) { SelectedItemPosition = position; }
        public int GetPositionForView(View view) { for (var v = view; v != null; v = v.Parent as View) { var i = IndexOfChild(v); if (i >= 0) return i; } return InvalidPosition; }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;
        public IOnItemClickListener OnItemClickListener { get; set; }
        public IOnItemLongClickListener OnItemLongClickListener { get; set; }
        public IOnItemSelectedListener OnItemSelectedListener { get; set; }
        public void SetOnItemClickListener(IOnItemClickListener l) { OnItemClickListener = l; }
        public void SetOnItemLongClickListener(IOnItemLongClickListener l) { OnItemLongClickListener = l; }
        public void SetOnItemSelectedListener(IOnItemSelectedListener l) { OnItemSelectedListener = l; }

        /// <summary>Makes a row's view (the layout pass and the host's taps use it).</summary>
        internal virtual View RowView(int position) { Layout(); return GetChildAt(position); }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            bool handled = false;
            if (OnItemClickListener != null) { OnItemClickListener.OnItemClick(this, view, position, id); handled = true; }
            if (ItemClick != null) { ItemClick(this, new ItemClickEventArgs(this, view, position, id)); handled = true; }
            return handled;
        }
        /// <summary>The host taps row N; a row view with its own click listener takes the tap, as on a phone.</summary>
        public virtual void PerformItemClick(int position)
        {
            if (position < 0 || position >= Count) return;
            var v = RowView(position);
            if (v != null && v.HasOnClickListeners) { v.PerformClick(); return; }
            PerformItemClick(v, position, RawAdapter.GetItemId(position));
        }
        public bool PerformItemLongClick(int position)
        {
            var v = RowView(position);
            bool handled = OnItemLongClickListener?.OnItemLongClick(this, v, position, RawAdapter.GetItemId(position)) ?? false;
            if (ItemLongClick != null) { var a = new ItemLongClickEventArgs(true, this, v, position, RawAdapter.GetItemId(position)); ItemLongClick(this, a); handled |= a.Handled; }
            return handled;
        }
        internal void RaiseSelected(int position)
        {
            if (position < 0 || position >= Count)
            {
                OnItemSelectedListener?.OnNothingSelected(this);
                NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
                return;
            }
            var v = RowView(position);
            OnItemSelectedListener?.OnItemSelected(this, v, position, RawAdapter.GetItemId(position));
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, v, position, RawAdapter.GetItemId(position)));
        }

        public interface IOnItemClickListener { void OnItemClick(AdapterView parent, View view, int position, long id); }
        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public AdapterContextMenuInfo(View targetView, int position, long id) { TargetView = targetView; Position = position; Id = id; }
            public View TargetView { get; set; }
            public int Position { get; set; }
            public long Id { get; set; }
        }
        public interface IOnItemLongClickListener { bool OnItemLongClick(AdapterView parent, View view, int position, long id); }
        public interface IOnItemSelectedListener { void OnItemSelected(AdapterView parent, View view, int position, long id); void OnNothingSelected(AdapterView parent); }
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class NothingSelectedEventArgs : EventArgs { public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; } public AdapterView Parent { get; } }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T adapter;
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual T Adapter { get => adapter; set { adapter = value; Watch(value); AdapterSet(); } }
        internal virtual void AdapterSet() { }
        internal override IAdapter RawAdapter => adapter;
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        readonly SparseBooleanArray checkedItems = new SparseBooleanArray();
        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ChoiceMode ChoiceMode { get; set; }
        public void SetChoiceMode(ChoiceMode m) { ChoiceMode = m; }
        public bool FastScrollEnabled { get; set; }
        public bool SmoothScrollbarEnabled { get; set; }
        public bool ScrollingCacheEnabled { get; set; }
        public bool TextFilterEnabled { get; set; }
        public Android.Graphics.Drawables.Drawable Selector { get; set; }
        /// <summary>
        /// The resource id is ignored in this stub, whereas Android loads that drawable and uses it
        /// as the selector.
        /// </summary>
        public void SetSelector(int resId) { }
        public void SetSelector(Android.Graphics.Drawables.Drawable d) { Selector = d; }
        public ListViewTranscriptMode TranscriptMode { get; set; }
        public bool StackFromBottom { get; set; }
        public event EventHandler<ScrollEventArgs> Scroll;
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
        /// <summary>
        /// The listener is dropped here, and nothing in this class raises Scroll or
        /// ScrollStateChanged. Android calls the listener as the list scrolls.
        /// </summary>
        public void SetOnScrollListener(IOnScrollListener l) { }
        /// <summary>
        /// No-op in this stub, as is the variant below; Android scrolls the list to bring the
        /// position into view.
        /// </summary>
        public void SmoothScrollToPosition(int position) { }
        public void SmoothScrollToPositionFromTop(int position, int offset) { }
        public void InvalidateViews() { dirty = true; }
        public int CheckedItemCount { get { int n = 0; for (int i = 0; i < checkedItems.Size(); i++) if (checkedItems.ValueAt(i)) n++; return n; } }
        public int CheckedItemPosition { get { for (int i = 0; i < checkedItems.Size(); i++) if (checkedItems.ValueAt(i)) return checkedItems.KeyAt(i); return InvalidPosition; } }
        public SparseBooleanArray CheckedItemPositions => ChoiceMode == ChoiceMode.None ? null : checkedItems; // null with no choice mode, as Android's
        /// <summary>
        /// Returns checked positions, not adapter ids. Android returns the adapter's ids, and only
        /// when the adapter has stable ids; otherwise it returns an empty array.
        /// </summary>
        public long[] GetCheckedItemIds() => Enumerable.Range(0, checkedItems.Size()).Where(i => checkedItems.ValueAt(i)).Select(i => (long)checkedItems.KeyAt(i)).ToArray();
        /// <summary>
        /// Reads the stored state whatever the choice mode, whereas Android returns false when the
        /// mode is None.
        /// </summary>
        public bool IsItemChecked(int position) => checkedItems.Get(position);
        public void SetItemChecked(int position, bool value)
        {
            // Android ignores SetItemChecked in ChoiceMode.None; this stub stores the state in
            // every mode.
            if (ChoiceMode == ChoiceMode.Single && value) checkedItems.Clear();
            checkedItems.Put(position, value);
            // every row on screen shows its state, as Android's updateOnScreenCheckedViews does
            for (int i = 0; i < ChildCount; i++)
                if ((GetChildAt(i) as ICheckable ?? GetChildAt(i).FindViewById(Android.Resource.Id.Text1) as ICheckable) is ICheckable c) c.Checked = IsItemChecked(i);
        }
        public void ClearChoices() { checkedItems.Clear(); }
        /// <summary>The row whose bounds hold the point, or InvalidPosition.</summary>
        public int PointToPosition(int x, int y)
        {
            LayoutSelf();
            for (int i = ChildCount - 1; i >= 0; i--)
            {
                var c = GetChildAt(i);
                if (c.Visibility == Android.Views.ViewStates.Visible && x >= c.Left && x < c.Right && y >= c.Top && y < c.Bottom) return FirstVisiblePosition + i;
            }
            return InvalidPosition;
        }
        public override bool PerformItemClick(View view, int position, long id)
        {
            if (ChoiceMode == ChoiceMode.Single) SetItemChecked(position, true);
            else if (ChoiceMode == ChoiceMode.Multiple || ChoiceMode == ChoiceMode.MultipleModal) SetItemChecked(position, !IsItemChecked(position));
            return base.PerformItemClick(view, position, id);
        }
        internal override void LayoutSelf()
        {
            if (!dirty) return;
            dirty = false;
            RemoveAllViews();
            var a = RawAdapter;
            if (a == null) return;
            // Android builds views only for rows on screen and recycles them through convertView.
            // This stub inflates every row, up to 500, at each rebuild and always passes null for
            // convertView.
            int n = Math.Min(a.Count, 500);
            for (int i = 0; i < n; i++)
            {
                var v = a.GetView(i, null, this);
                if (v == null) continue;
                if (v.Parent is ViewGroup g) g.RemoveView(v);
                AddView(v);
                if (ChoiceMode != ChoiceMode.None && IsItemChecked(i) && v is ICheckable c) c.Checked = true;
            }
        }
        public interface IOnScrollListener { void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount); void OnScrollStateChanged(AbsListView view, ScrollState scrollState); }
        public class ScrollEventArgs : EventArgs { public AbsListView View { get; set; } public int FirstVisibleItem { get; set; } public int VisibleItemCount { get; set; } public int TotalItemCount { get; set; } }
        public class ScrollStateChangedEventArgs : EventArgs { public AbsListView View { get; set; } public ScrollState ScrollState { get; set; } }
        public new class LayoutParams : ViewGroup.LayoutParams { public LayoutParams(int w, int h) : base(w, h) { } }
    }

    public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }
    public enum ListViewTranscriptMode { Disabled = 0, Normal = 1, AlwaysScroll = 2 }

    public class ListView : AbsListView
    {
        readonly List<View> headers = new List<View>(), footers = new List<View>();
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected ListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Android.Graphics.Drawables.Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        public bool ItemsCanFocus { get; set; }
        public int HeaderViewsCount => headers.Count;
        public int FooterViewsCount => footers.Count;
        public void AddHeaderView(View v) { headers.Add(v); dirty = true; }
        /// <summary>
        /// data and isSelectable are dropped in this stub. In Android they give the header its item
        /// and decide whether it can be clicked or selected.
        /// </summary>
        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable) { headers.Add(v); dirty = true; }
        public void AddFooterView(View v) { footers.Add(v); dirty = true; }
        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable) { footers.Add(v); dirty = true; }
        public bool RemoveHeaderView(View v) { dirty = true; return headers.Remove(v); }
        public bool RemoveFooterView(View v) { dirty = true; return footers.Remove(v); }
        /// <summary>
        /// The y offset is ignored in this stub; Android places the row that many pixels below the
        /// list's top.
        /// </summary>
        public void SetSelectionFromTop(int position, int y) { SetSelection(position); }
        public void SmoothScrollByOffset(int offset) { }
        internal override void LayoutSelf()
        {
            if (!dirty) return;
            base.LayoutSelf();
            int i = 0;
            foreach (var h in headers) { (h.Parent as ViewGroup)?.RemoveView(h); AddView(h, i++); }
            foreach (var f in footers) { (f.Parent as ViewGroup)?.RemoveView(f); AddView(f); }
        }
        internal override View RowView(int position) { Layout(); return GetChildAt(position + headers.Count); }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected GridView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int NumColumns { get; set; } = 1;
        public int ColumnWidth { get; set; }
        public int HorizontalSpacing { get; set; }
        public int VerticalSpacing { get; set; }
        public StretchMode StretchMode { get; set; }
        public GravityFlags Gravity { get; set; }
    }

    public enum StretchMode { NoStretch = 0, StretchSpacing = 1, StretchColumnWidth = 2, StretchSpacingUniform = 3 }

    public class ExpandableListView : ListView
    {
        IExpandableListAdapter expandable;
        readonly HashSet<int> expanded = new HashSet<int>();
        readonly List<(int group, int child)> rows = new List<(int, int)>();
        public ExpandableListView(Context context) : base(context) { }
        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs) { }
        protected ExpandableListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public IExpandableListAdapter ExpandableListAdapter => expandable;
        public void SetAdapter(IExpandableListAdapter adapter)
        {
            if (expandable != null) expandable.UnregisterDataSetObserver(obs);
            expandable = adapter;
            obs = obs ?? new ExpObserver(this);
            adapter?.RegisterDataSetObserver(obs);
            dirty = true;
        }
        DataSetObserver obs;
        class ExpObserver : DataSetObserver { readonly ExpandableListView v; public ExpObserver(ExpandableListView v) { this.v = v; } public override void OnChanged() { v.dirty = true; } public override void OnInvalidated() { v.dirty = true; } }
        public bool ExpandGroup(int groupPos) { if (!expanded.Add(groupPos)) return false; expandable?.OnGroupExpanded(groupPos); GroupExpand?.Invoke(this, new GroupExpandEventArgs(groupPos)); dirty = true; return true; }
        public bool ExpandGroup(int groupPos, bool animate) => ExpandGroup(groupPos);
        public bool CollapseGroup(int groupPos) { if (!expanded.Remove(groupPos)) return false; expandable?.OnGroupCollapsed(groupPos); GroupCollapse?.Invoke(this, new GroupCollapseEventArgs(groupPos)); dirty = true; return true; }
        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);
        public void SetGroupIndicator(Android.Graphics.Drawables.Drawable d) { }
        public void SetChildIndicator(Android.Graphics.Drawables.Drawable d) { }
        public void SetIndicatorBounds(int left, int right) { }
        public void SetIndicatorBoundsRelative(int start, int end) { }
        public void SetChildDivider(Android.Graphics.Drawables.Drawable d) { }
        /// <summary>
        /// Neither method selects anything in this stub, and SetSelectedChild always returns true.
        /// Android selects the child and can return false when its group is collapsed and
        /// shouldExpandGroup is false.
        /// </summary>
        public void SetSelectedGroup(int groupPosition) { }
        public bool SetSelectedChild(int groupPosition, int childPosition, bool shouldExpandGroup) => true;
        public class ExpandableListContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public ExpandableListContextMenuInfo(View targetView, long packedPosition, long id) { TargetView = targetView; PackedPosition = packedPosition; Id = id; }
            public View TargetView { get; set; }
            public long PackedPosition { get; set; }
            public long Id { get; set; }
        }
        public static long GetPackedPositionForGroup(int groupPosition) => ((long)groupPosition << 32) | 0xFFFFFFFFL;
        public static long GetPackedPositionForChild(int groupPosition, int childPosition) => ((long)groupPosition << 32) | (uint)childPosition | (1L << 63);
        /// <summary>
        /// For the null packed value 0x00000000FFFFFFFF, this stub gives group 0, and
        /// GetPackedPositionType gives Group. Android returns -1 for the group and Null for the
        /// type.
        /// </summary>
        public static int GetPackedPositionGroup(long packed) => (int)((packed & 0x7FFFFFFF00000000L) >> 32);
        public static int GetPackedPositionChild(long packed) => (packed & (1L << 63)) == 0 ? -1 : (int)(packed & 0xFFFFFFFF);
        public static PackedPositionType GetPackedPositionType(long packed) => (packed & (1L << 63)) == 0 ? PackedPositionType.Group : PackedPositionType.Child;
        public long GetExpandableListPosition(int flatListPosition) { if (flatListPosition < 0 || flatListPosition >= rows.Count) return 0xFFFFFFFFL; var r = rows[flatListPosition]; return r.child < 0 ? GetPackedPositionForGroup(r.group) : GetPackedPositionForChild(r.group, r.child); }
        public int GetFlatListPosition(long packedPosition) { var g = GetPackedPositionGroup(packedPosition); var c = GetPackedPositionChild(packedPosition); return rows.IndexOf((g, c)); }
        public event EventHandler<GroupClickEventArgs> GroupClick;
        public event EventHandler<ChildClickEventArgs> ChildClick;
        public event EventHandler<GroupExpandEventArgs> GroupExpand;
        public event EventHandler<GroupCollapseEventArgs> GroupCollapse;
        public void SetOnGroupClickListener(IOnGroupClickListener l) { groupListener = l; }
        public void SetOnChildClickListener(IOnChildClickListener l) { childListener = l; }
        IOnGroupClickListener groupListener; IOnChildClickListener childListener;
        internal override void LayoutSelf()
        {
            if (!dirty) return;
            dirty = false;
            RemoveAllViews();
            rows.Clear();
            if (expandable == null) return;
            for (int g = 0; g < expandable.GroupCount; g++)
            {
                bool open = expanded.Contains(g);
                var gv = expandable.GetGroupView(g, open, null, this);
                if (gv != null) { (gv.Parent as ViewGroup)?.RemoveView(gv); AddView(gv); rows.Add((g, -1)); }
                if (!open) continue;
                int n = expandable.GetChildrenCount(g);
                for (int c = 0; c < n; c++)
                {
                    var cv = expandable.GetChildView(g, c, c == n - 1, null, this);
                    if (cv != null) { (cv.Parent as ViewGroup)?.RemoveView(cv); AddView(cv); rows.Add((g, c)); }
                }
            }
        }
        /// <summary>The host taps flat row N: a group header toggles (unless handled), a child raises ChildClick.</summary>
        public override void PerformItemClick(int position)
        {
            Layout();
            if (position < 0 || position >= rows.Count) return;
            var (g, c) = rows[position];
            var v = GetChildAt(position);
            if (c < 0)
            {
                bool handled = groupListener?.OnGroupClick(this, v, g, expandable.GetGroupId(g)) ?? false;
                if (GroupClick != null) { var a = new GroupClickEventArgs(true, this, v, g, expandable.GetGroupId(g)); GroupClick(this, a); handled = true; }
                if (!handled) { if (IsGroupExpanded(g)) CollapseGroup(g); else ExpandGroup(g); }
            }
            else
            {
                childListener?.OnChildClick(this, v, g, c, expandable.GetChildId(g, c));
                ChildClick?.Invoke(this, new ChildClickEventArgs(true, this, v, g, c, expandable.GetChildId(g, c)));
            }
        }
        public interface IOnGroupClickListener { bool OnGroupClick(ExpandableListView parent, View v, int groupPosition, long id); }
        public interface IOnChildClickListener { bool OnChildClick(ExpandableListView parent, View v, int groupPosition, int childPosition, long id); }
        public class GroupClickEventArgs : EventArgs { public GroupClickEventArgs(bool h, ExpandableListView p, View v, int g, long id) { Handled = h; Parent = p; ClickedView = v; GroupPosition = g; Id = id; } public bool Handled { get; set; } public ExpandableListView Parent { get; } public View ClickedView { get; } public int GroupPosition { get; } public long Id { get; } }
        public class ChildClickEventArgs : EventArgs { public ChildClickEventArgs(bool h, ExpandableListView p, View v, int g, int c, long id) { Handled = h; Parent = p; ClickedView = v; GroupPosition = g; ChildPosition = c; Id = id; } public bool Handled { get; set; } public ExpandableListView Parent { get; } public View ClickedView { get; } public int GroupPosition { get; } public int ChildPosition { get; } public long Id { get; } }
        public class GroupExpandEventArgs : EventArgs { public GroupExpandEventArgs(int g) { GroupPosition = g; } public int GroupPosition { get; } }
        public class GroupCollapseEventArgs : EventArgs { public GroupCollapseEventArgs(int g) { GroupPosition = g; } public int GroupPosition { get; } }
    }

    public enum PackedPositionType { Group = 0, Child = 1, Null = 2 }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsSpinner(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>Shows the selected item; the first layout after an adapter is set selects item 0, as Android does.</summary>
    public class Spinner : AbsSpinner
    {
        int lastNotified = InvalidPosition;
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
        /// <summary>
        /// The mode is ignored in this stub; Android uses it to choose between a dialog and a
        /// drop-down popup.
        /// </summary>
        public Spinner(Context context, SpinnerMode mode) : base(context) { }
        protected Spinner(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Prompt { get; set; }
        public void SetPromptId(int id) { Prompt = Context.GetString(id); }
        public int DropDownWidth { get; set; }
        public int DropDownVerticalOffset { get; set; }
        public GravityFlags Gravity { get; set; }
        /// <summary>
        /// No-op in this stub; Android sets the popup's background from the resource.
        /// </summary>
        public void SetPopupBackgroundResource(int id) { }
        internal override void AdapterSet()
        {
            if (Count > 0 && SelectedItemPosition < 0) SelectedItemPosition = 0;
            if (Count == 0) SelectedItemPosition = InvalidPosition;
            ScheduleNotify();
        }
        internal override void DataChanged()
        {
            if (SelectedItemPosition >= Count) SelectedItemPosition = Count - 1;
            if (SelectedItemPosition < 0 && Count > 0) SelectedItemPosition = 0;
            ScheduleNotify();
        }
        public override void SetSelection(int position)
        {
            SelectedItemPosition = position;
            dirty = true;
            ScheduleNotify();
        }
        public void SetSelection(int position, bool animate) => SetSelection(position);
        void ScheduleNotify()
        {
            Host.Post(() =>
            {
                if (SelectedItemPosition == lastNotified) return;
                lastNotified = SelectedItemPosition;
                // Android lays the selected row out before it reports the selection, so a listener finds it in the spinner.
                LayoutSelf();
                RaiseSelected(SelectedItemPosition);
            });
        }
        internal override View RowView(int position) => RawAdapter?.GetView(position, null, this);
        internal override void LayoutSelf()
        {
            if (!dirty) return;
            dirty = false;
            RemoveAllViews();
            if (RawAdapter == null || SelectedItemPosition < 0 || SelectedItemPosition >= Count) return;
            var v = RawAdapter.GetView(SelectedItemPosition, null, this);
            if (v != null) { (v.Parent as ViewGroup)?.RemoveView(v); AddView(v); }
        }
        /// <summary>The host picks item N from the drop-down.</summary>
        public override void PerformItemClick(int position) => SetSelection(position);
        public override string ToString() => base.ToString() + " selected=" + SelectedItemPosition + (SelectedItem != null ? " \"" + SelectedItem + "\"" : "");
    }

    public enum SpinnerMode { Dialog = 0, Dropdown = 1 }

    public class Gallery : AbsSpinner
    {
        public Gallery(Context context) : base(context) { }
        public Gallery(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int Spacing { get; set; }
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }

    public class ContentObserver : Java.Lang.Object
    {
        public ContentObserver(Android.OS.Handler handler) { }
        public virtual void OnChange(bool selfChange) { }
    }

    public interface ICursor : IDisposable
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        bool MoveToPosition(int position);
        int GetColumnIndex(string columnName);
        int GetColumnIndexOrThrow(string columnName);
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        long GetLong(int columnIndex);
        double GetDouble(int columnIndex);
        bool IsNull(int columnIndex);
        int Position { get; }
        bool IsAfterLast { get; }
        string[] GetColumnNames();
        void Close();
    }

    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly System.Collections.Generic.List<object[]> rows = new System.Collections.Generic.List<object[]>();
        int position = -1;
        public MatrixCursor(string[] columnNames) { columns = columnNames; }
        internal MatrixCursor(string[] columnNames, object[] row) : this(columnNames) { rows.Add(row); }
        public void AddRow(object[] row) { rows.Add(row); }
        public int Count => rows.Count;
        public int Position => position;
        public bool IsAfterLast => position >= rows.Count;
        public bool MoveToFirst() { position = 0; return rows.Count > 0; }
        /// <summary>
        /// Position keeps growing with each call past the end in this stub, whereas Android's stops
        /// at Count.
        /// </summary>
        public bool MoveToNext() { position++; return position < rows.Count; }
        /// <summary>
        /// A position outside 0 to Count-1 is stored as given in this stub. Android's cursor clamps
        /// it to -1 or to Count.
        /// </summary>
        public bool MoveToPosition(int p) { position = p; return p >= 0 && p < rows.Count; }
        /// <summary>
        /// Matches the whole name exactly and case-sensitively. Android compares case-insensitively
        /// and first strips any prefix up to the last period.
        /// </summary>
        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);
        public int GetColumnIndexOrThrow(string columnName) { var i = GetColumnIndex(columnName); if (i < 0) throw new Java.Lang.IllegalArgumentException("column '" + columnName + "' does not exist"); return i; }
        /// <summary>
        /// An out-of-range row or column yields null in this stub, so the getters return null, 0 or
        /// 0.0. Android's cursor throws CursorIndexOutOfBoundsException instead.
        /// </summary>
        object At(int c) => position >= 0 && position < rows.Count && c >= 0 && c < columns.Length ? rows[position][c] : null;
        public string GetString(int c) => At(c)?.ToString();
        public int GetInt(int c) => Convert.ToInt32(At(c) ?? 0);
        public long GetLong(int c) => Convert.ToInt64(At(c) ?? 0L);
        public double GetDouble(int c) => Convert.ToDouble(At(c) ?? 0.0);
        public bool IsNull(int c) => At(c) == null;
        public string[] GetColumnNames() => columns;
        public void Close() { }
    }
}
