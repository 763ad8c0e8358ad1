using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid
{

    /// <summary>
    /// Flattens headers and their children into one list. While a header is expanded, its children
    /// follow it directly; while collapsed, they are absent. RecyclerView positions are indices
    /// into that list.
    /// </summary>
    public abstract class ExpandableRecycleAdapter<HVH, CVH, ChildObject> : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IheaderItemClickListener
       where HVH : HeaderViewHolder
       where CVH : ChildViewHolder<ChildObject>
    {

        protected Context _context;

        protected List<IHeaderObject> _headerItems;

        List<ListObjectHolder> _helperItemList;

        const int TypeParent = 0;
        const int TypeChild = 1;

        public const int CustomAnimationViewNotSet = -1;

        public const long DefaultAnimationDuration = 200;
        /// <summary>
        /// -1 means no duration is set. With a custom header view, OnBindViewHolder then cancels
        /// the header animation instead of timing it.
        /// </summary>
        long animationDuration = -1;

        int customHeaderAnimationViewId = CustomAnimationViewNotSet;

        public OnItemClickListener<ChildObject> OnItemClickListener = null;

        public ExpandableRecycleAdapter(Context context, List<IHeaderObject> headerObjects, int customParentAnimationViewId, bool expandedInitially)
        {
            _headerItems = headerObjects;
            _context = context;
            // Headers that are not collapsable start expanded even when expandedInitially is
            // false.
            _helperItemList = GenerateItemWrapperList(_headerItems, expandedInitially);
            customHeaderAnimationViewId = customParentAnimationViewId;
        }

        public ExpandableRecycleAdapter(Context context, List<IHeaderObject> headerObjects, bool expandedInitially) : this(context, headerObjects, CustomAnimationViewNotSet, expandedInitially) { }

        //Methods that are abstract in this class are implemented by the class which extends this class.
        //This is as per the requirements of the implementing developer. 
        // You need to define access level as protected or public for anything but the constructor
        public abstract HVH OnCreateParentViewHolder(ViewGroup parentViewGroup);

        public abstract CVH OnCreateChildViewHolder(ViewGroup childViewGroup);

        public abstract void OnBindGroupViewHolder(HVH parentViewHolder, int position, object parentObject);

        public abstract void OnBindChildViewHolder(CVH childViewHolder, int position, ChildObject childObject);

        public bool IsAllExpanded
        {
            get
            {
                // Returns true when there are no headers.
                return _helperItemList.Where(_helper => _helper.IsParent).All(x => x.IsExpanded);
            }
        }

        public int CustomHeaderAnimationViewId
        {
            get { return customHeaderAnimationViewId; }

            set { customHeaderAnimationViewId = value; }
        }

        public long AnimationDuration
        {
            get { return animationDuration; }
            set { animationDuration = value; }
        }

        public void SetHeaderClickableViewAnimationDefaultDuration()
        { animationDuration = DefaultAnimationDuration; }

        /// <summary>
        /// Expands every parent and its children<br>
        /// </br><br>
        /// </br><em>Only expands views which are currently collapsed, and not those which the user has expanded while collapsed</em><br>
        /// </br><br>
        /// </br><strong>This method performs better by using <see cref="RecyclerView.Adapter.NotifyItemInserted(int)"/> </strong>
        /// </summary>
        public void ExpandAll()
        {
            // Iterate over a copy because expanding inserts into the live list. Each header's
            // position is looked up again, since earlier expansions shift later headers down.
            var helperListCopy = _helperItemList.ToList();

            for (int i = 0; i < helperListCopy.Count; i++)
            {
                var _helper = helperListCopy[i];
                var parent = (_helper.ListObject as IHeaderObject);

                if (parent != null)
                {
                    int position = _helperItemList.IndexOf(_helper);
                    if (position != -1 && !_helperItemList[position].IsExpanded)
                    {
                        FlipExpansionStatus(parent, position);

                        // The header is rebound so its Expanded state matches the list.
                        int newpos = _helperItemList.IndexOf(_helper);
                        base.NotifyItemChanged(newpos);
                    }
                }
            }
        }

        /// <summary>
        /// Collapses every parent and its children.<br></br>
        /// </summary>
        /// <remarks>
        /// </br><em>Only collapses views which are currently expanded, and not those which the user has collapsed while expanded</em>
        /// </br><br>
        /// </br><strong>This method performs better by using <see cref="RecyclerView.Adapter.NotifyItemRemoved(int)"/> </strong>
        /// </remarks>
        public void CollapseAll()
        {
            var helperListCopy = _helperItemList.ToList();
            for (int i = 0; i < helperListCopy.Count; i++)
            {
                var _helper = helperListCopy[i];
                var parent = (_helper.ListObject as IHeaderObject);

                if (parent != null)
                {
                    int position = _helperItemList.IndexOf(_helper);

                    // Headers that are not collapsable are left expanded.
                    if (position != -1 && parent.IsCollapsable && _helperItemList[position].IsExpanded)
                    {
                        FlipExpansionStatus(parent, position);
                        int newpos = _helperItemList.IndexOf(_helper);
                        base.NotifyItemChanged(newpos);
                    }
                }
            }
        }

        public override int ItemCount
        {
            get
            {
                // Counts headers plus visible children. For example, two headers with the first
                // expanded over three children gives 5.
                return _helperItemList.Count();
            }
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            if (_helperItemList[position].IsParent)
            {
                HVH parentViewHolder = (HVH)holder;

                // There are three setups: a custom click view with an animation duration, a custom
                // view with its animation cancelled, or the whole header row toggling expansion.
                if (customHeaderAnimationViewId != CustomAnimationViewNotSet && animationDuration != -1)
                {
                    parentViewHolder.SetCustomClickableViewAndItem(customHeaderAnimationViewId);
                    parentViewHolder.AnimationDuration = animationDuration;
                }
                else if (customHeaderAnimationViewId != CustomAnimationViewNotSet)
                {
                    parentViewHolder.SetCustomClickableViewAndItem(customHeaderAnimationViewId);
                    parentViewHolder.CancelAnimation();
                }
                else
                {
                    //Default setup
                    parentViewHolder.SetMainItemClickToExpand();
                }

                OnBindGroupViewHolder(parentViewHolder, position, _helperItemList[position].ListObject);
                parentViewHolder.Expanded = (_helperItemList[position].IsExpanded);
            }
            else
            {
                if (_helperItemList[position] == null)
                {
                    throw new NullReferenceException("Incorrect ViewHolder found");
                }

                CVH childViewHolder = (CVH)holder;
                // ChildItems must hold ChildObject instances, or this cast throws.
                ChildObject childObject = (ChildObject)_helperItemList[position].ListObject;
                childViewHolder.SetChild(childObject);

                OnBindChildViewHolder(childViewHolder, position, childObject);
            }
        }

        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup viewGroup, int viewType)
        {
            if (viewType == TypeParent)
            {
                HVH parentViewHolder = OnCreateParentViewHolder(viewGroup);
                // The adapter listens for header clicks so they reach OnHeaderItemClickListener.
                parentViewHolder.HeaderItemClickListener = (this);
                return parentViewHolder;
            }
            else if (viewType == TypeChild)
            {
                return OnCreateChildViewHolder(viewGroup);
            }
            else
            {
                throw new ArgumentException("Invalid ViewType found");
            }
        }

        /// <summary>
        /// Generates a Flat List containing the parents and children alternately, but in ORDER.<br></br>
        /// Based on the isAllExpanded variable, the list might or might not contain items other than the initial set of parents.
        /// </summary>
        /// <param name="itemList"></param>
        /// <param name="isAllExpanded"></param>
        /// <returns></returns>
        public List<ListObjectHolder> GenerateItemWrapperList(List<IHeaderObject> itemList, bool isAllExpanded)
        {
            // Headers A (two children) and B (none), all expanded, give A, a1, a2, B. Collapsed,
            // they give A, B. Null ChildItems counts as no children.
            List<ListObjectHolder> _helperObj = new List<ListObjectHolder>();
            foreach (var parent in itemList)
            {
                var parentWrap = new ListObjectHolder(parent);
                _helperObj.Add(parentWrap);

                if (isAllExpanded || !parent.IsCollapsable)
                {
                    parentWrap.IsExpanded = true;
                    object[] children = parent.ChildItems;
                    if (children != null)
                    {
                        foreach (var child in children)
                        {
                            _helperObj.Add(new ListObjectHolder(child));
                        }
                    }
                }
            }
            return _helperObj;
        }

        public override int GetItemViewType(int position)
        {
            // Any item implementing IHeaderObject is treated as a header, even when it appears as
            // a child.
            if (_helperItemList[position].ListObject is IHeaderObject)
            {
                return TypeParent;
            }
            else if (_helperItemList[position] == null)
            {
                throw new NullReferenceException("Null object added");
            }
            else
            {
                return TypeChild;
            }
        }

        /// <summary>
        /// Flip the expansion status of the child items<br></br> 
        /// Collapse it if it is already Expanded,
        /// else Expand it if it is already collapsed<br></br>
        /// <em>position param is the Adapter Index of the parent</em>
        /// </summary>
        /// <param name="parentObject"></param>
        private void FlipExpansionStatus(IHeaderObject parentObject, int position)
        {
            // position must be the header's current index in _helperItemList.
            var item = _helperItemList[position];
            if (item == null)
            {
                return;
            }

            if (item.IsExpanded)
            {
                item.IsExpanded = (false);

                object[] childObj = ((IHeaderObject)item.ListObject).ChildItems;
                if (childObj != null)
                {
                    //Remove Children
                    for (int i = childObj.Count() - 1; i >= 0; i--)
                    {
                        int listPos = position + i + 1;
                        _helperItemList.RemoveAt(listPos);
                        base.NotifyItemRemoved(listPos);
                    }
                }
            }
            else
            {
                item.IsExpanded = (true);

                object[] childObj = ((IHeaderObject)item.ListObject).ChildItems;
                if (childObj != null)
                {
                    // Inserting in order keeps children directly after their header. A header at 4
                    // with three children inserts at 5, 6, then 7.
                    for (int childIndex = 0; childIndex < childObj.Count(); childIndex++)
                    {
                        int listPos = position + childIndex + 1;
                        _helperItemList.Insert(listPos, new ListObjectHolder(childObj[childIndex]));
                        base.NotifyItemInserted(listPos);
                    }
                }
            }
        }

        /// <summary>
        /// When the HeaderViewHolder itemView is clicked, this is called.
        /// </summary>
        /// <param name="position"></param>
        public void OnHeaderItemClickListener(int position)
        {

            // Clicks at child positions are ignored. OnHeaderStateChanged fires only after the
            // list has been updated.
            if (_helperItemList[position].ListObject is IHeaderObject)
            {
                var parentObject = (IHeaderObject)_helperItemList[position].ListObject;

                // Headers that are not collapsable stay expanded.
                if (!parentObject.IsCollapsable && _helperItemList[position].IsExpanded)
                {
                    return;
                }

                FlipExpansionStatus(parentObject, position);

                if (OnItemClickListener != null)
                {
                    OnItemClickListener.OnHeaderStateChanged();
                }
            }
        }
    }

    /// <summary>
    /// Wraps either a header or a child. IsExpanded has meaning only for headers.
    /// </summary>
    public class ListObjectHolder
    {
        public ListObjectHolder(object header)
        {
            this.ListObject = header;
            this.IsExpanded = (false);
        }

        /// <summary>
        /// Checks if the passed Object is the Parent Type by evaluating if it is an instance of <seealso cref="IHeaderObject"/>
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is parent]; otherwise, <c>false</c>.
        /// </value>
        public bool IsParent
        {
            get
            {
                // A null ListObject is never a parent.
                return (ListObject != null) && (ListObject is IHeaderObject);
            }
        }

        /// <summary>
        /// Gets or sets the list object.
        /// </summary>
        /// <value>
        /// The list object.
        /// </value>
        public object ListObject { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is expanded; otherwise, <c>false</c>.
        /// </value>
        public bool IsExpanded { get; set; }
    }

    /// <summary>
    /// The holder is its own click listener. A click reports the child last given to SetChild,
    /// which OnBindViewHolder sets before OnBindChildViewHolder.
    /// </summary>
    public class ChildViewHolder<T> : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, View.IOnClickListener
    {
        /// <summary>
        /// Left null, clicks are ignored.
        /// </summary>
        public OnItemClickListener<T> OnItemClickListener = null;

        T _child;

        public ChildViewHolder(View itemView) : base(itemView)
        {
            itemView.SetOnClickListener(this);
        }

        public void SetChild(T child)
        {
            this._child = child;
        }

        public T GetChild()
        {
            return this._child;
        }

        public void OnClick(View v)
        {
            if (OnItemClickListener != null)
            {
                OnItemClickListener.OnClick(ItemView, _child);
            }
        }
    }
}
