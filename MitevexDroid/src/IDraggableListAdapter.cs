namespace Mitevex.Droid
{
    /// <summary>
    /// The adapter of a list whose rows are reordered by dragging: the list tells it which row is
    /// held and which two rows change places.
    /// </summary>
    public interface IDraggableListAdapter
    {
        /// <summary>
        /// The position of the row being dragged.
        /// </summary>
        int mMobileCellPosition { get; set; }

        void SwapItems(int indexOne, int indexTwo);
    }
}
