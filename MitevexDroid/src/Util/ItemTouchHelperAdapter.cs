namespace Mitevex.Droid.Util
{
    /// <summary>
    /// An adapter whose rows the item touch helper moves (drag), dismisses (swipe) and drops.
    /// </summary>
    public interface ItemTouchHelperAdapter
    {
        /// <summary>
        /// Moves a row while it is dragged; true when it moved.
        /// </summary>
        bool OnItemMove(int fromPosition, int toPosition);

        void OnItemDismiss(int position);

        /// <summary>
        /// The drag ended with the row let go.
        /// </summary>
        void OnItemDropped();

        /// <summary>
        /// Whether the row at that position may be swiped away (hidden).
        /// </summary>
        bool EnableHide(int index);
    }
}
