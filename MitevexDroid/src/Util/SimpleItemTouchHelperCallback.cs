/*
 * Gives an ItemTouchHelper drag-only reordering: rows may be dragged up or down, and each step is
 * handed to the ItemTouchHelperAdapter, whose answer decides whether the drag continues.
 */
using AndroidX.RecyclerView.Widget;
namespace Mitevex.Droid.Util
{
    public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback
    {
        private readonly ItemTouchHelperAdapter _mAdapter;

        public SimpleItemTouchHelperCallback(ItemTouchHelperAdapter adapter)
        {
            _mAdapter = adapter;
        }

        public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            // Swipe flags are 0, so swiping never triggers OnSwiped.
            return MakeMovementFlags(ItemTouchHelper.Up | ItemTouchHelper.Down, 0);
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            //Only move item to position of same type
            if (viewHolder.ItemViewType != target.ItemViewType)
                return false;

            // Notify our adapter about the got relocated item.
            return _mAdapter.OnItemMove(viewHolder.AdapterPosition, target.AdapterPosition);
        }

        /// <summary>
        /// Forwards removal by adapter position; DraggableListAdapter removes the tile from mItems
        /// and notifies the view.
        /// </summary>
        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            _mAdapter.OnItemDismiss(viewHolder.AdapterPosition);
        }
    }
}
