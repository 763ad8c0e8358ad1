/*
 * Connects ItemTouchHelper gestures to an ItemTouchHelperAdapter. Drags up or down become
 * OnItemMove calls, a swipe becomes OnItemDismiss, and a return to the idle state calls
 * OnItemDropped. It holds only the adapter given to its constructor.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback
    {
        readonly ItemTouchHelperAdapter _mAdapter;

        public SimpleItemTouchHelperCallback(ItemTouchHelperAdapter adapter)
        {
            _mAdapter = adapter;
        }


        public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
        {
            // Allows vertical dragging only. The swipe flags are 0, so rows cannot be swiped away.
            return MakeMovementFlags(ItemTouchHelper.Up | ItemTouchHelper.Down, 0);
        }

        public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            // Rows of different view types are never swapped.
            if (viewHolder.ItemViewType != target.ItemViewType)
            {
                return false;
            }
            Console.WriteLine(@"Moving");
            // Passes the current adapter positions, which shift after each accepted move.
            return _mAdapter.OnItemMove(viewHolder.AdapterPosition, target.AdapterPosition);
        }

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
        {
            _mAdapter.OnItemDismiss(viewHolder.AdapterPosition);
        }



        public override void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
        {
            Console.WriteLine($@"ActionStatus {actionState}");
            switch (actionState)
            {
                // Idle follows the release of a dragged row, so the adapter rebinds all rows to
                // renumber them.
                case ItemTouchHelper.ActionStateIdle:
                    _mAdapter.OnItemDropped(); // thats was final touch up
                    break;
                case ItemTouchHelper.ActionStateDrag:
                    Console.WriteLine(@"Draged Item");
                    break;
                case ItemTouchHelper.ActionStateSwipe:
                    Console.WriteLine(@"Swiped Item");
                    break;
                default:
                    break;
            }
        }

    }
}
