using Android.Views;

namespace Mitevex.Droid
{
    /// <summary>
    /// A header row of an ExpandableRecycleAdapter. A tap on the whole row (SetMainItemClickToExpand)
    /// or on one view of it (SetCustomClickableViewAndItem) tells HeaderItemClickListener, which
    /// expands or collapses the header's children; the custom view turns to show the state, over
    /// AnimationDuration, or at once after CancelAnimation.
    /// </summary>
    public class HeaderViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, View.IOnClickListener
    {
        const float ExpandedRotation = 180f;
        const float CollapsedRotation = 0f;

        View customClickableView;
        bool expanded;

        /// <summary>
        /// -1 turns the custom view without animating.
        /// </summary>
        public long AnimationDuration { get; set; } = -1;

        public IheaderItemClickListener HeaderItemClickListener { get; set; }

        public HeaderViewHolder(View itemView) : base(itemView)
        {
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (customClickableView != null)
                    customClickableView.Rotation = expanded ? ExpandedRotation : CollapsedRotation;
            }
        }

        /// <summary>
        /// Only the view with this id expands and collapses the header.
        /// </summary>
        public void SetCustomClickableViewAndItem(int viewId)
        {
            ItemView.SetOnClickListener(null);
            customClickableView = ItemView.FindViewById(viewId);
            customClickableView?.SetOnClickListener(this);
        }

        public void SetMainItemClickToExpand()
        {
            customClickableView?.SetOnClickListener(null);
            customClickableView = null;
            ItemView.SetOnClickListener(this);
        }

        public void CancelAnimation()
        {
            AnimationDuration = -1;
            customClickableView?.Animate().Cancel();
        }

        public void OnClick(View v)
        {
            if (customClickableView != null && AnimationDuration != -1)
            {
                customClickableView.Animate().Rotation(expanded ? CollapsedRotation : ExpandedRotation).SetDuration(AnimationDuration).Start();
            }
            expanded = !expanded;
            if (customClickableView != null && AnimationDuration == -1)
                customClickableView.Rotation = expanded ? ExpandedRotation : CollapsedRotation;
            HeaderItemClickListener?.OnHeaderItemClickListener(AdapterPosition);
        }
    }
}
