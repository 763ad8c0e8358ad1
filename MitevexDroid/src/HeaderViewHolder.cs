using Android.Views;

namespace Mitevex.Droid
{
    /// <summary>
    /// Holder of a header row of an ExpandableRecycleAdapter. A tap on the row (or on the custom
    /// clickable view) is reported to HeaderItemClickListener with the row's adapter position; the
    /// custom view, when set, is turned half a circle while the header is expanded.
    /// </summary>
    public class HeaderViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, View.IOnClickListener
    {
        /// <summary>
        /// Set by the adapter when it creates the holder.
        /// </summary>
        public IheaderItemClickListener HeaderItemClickListener = null;

        /// <summary>
        /// Length of the turn of the custom view, in milliseconds; 0 turns it at once.
        /// </summary>
        public long AnimationDuration { get; set; }

        View customClickableView;

        bool expanded;

        public HeaderViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// True while the header's children are shown.
        /// </summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (customClickableView != null)
                {
                    customClickableView.Rotation = expanded ? 180f : 0f;
                }
            }
        }

        /// <summary>
        /// The whole row expands and collapses the header.
        /// </summary>
        public void SetMainItemClickToExpand()
        {
            if (customClickableView != null)
            {
                customClickableView.SetOnClickListener(null);
                customClickableView = null;
            }
            ItemView.SetOnClickListener(this);
        }

        /// <summary>
        /// The view with this id and the row itself expand and collapse the header; the view is
        /// the one that turns.
        /// </summary>
        public void SetCustomClickableViewAndItem(int customClickableViewId)
        {
            customClickableView = ItemView.FindViewById(customClickableViewId);
            if (customClickableView != null)
            {
                customClickableView.SetOnClickListener(this);
            }
            ItemView.SetOnClickListener(this);
        }

        /// <summary>
        /// The custom view turns without animation.
        /// </summary>
        public void CancelAnimation()
        {
            AnimationDuration = 0;
        }

        public void OnClick(View v)
        {
            if (customClickableView != null)
            {
                float rotation = expanded ? 0f : 180f;
                if (AnimationDuration > 0)
                {
                    customClickableView.Animate().Rotation(rotation).SetDuration(AnimationDuration).Start();
                }
                else
                {
                    customClickableView.Rotation = rotation;
                }
            }
            expanded = !expanded;

            if (HeaderItemClickListener != null)
            {
                HeaderItemClickListener.OnHeaderItemClickListener(AdapterPosition);
            }
        }
    }
}
