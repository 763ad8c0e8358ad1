/*
 * Lets the rows of a ListView be reordered by dragging after a long press, through an adapter that
 * implements IDraggableListAdapter. A long press marks the pressed row as the mobile cell, both
 * here and on the adapter. As the finger crosses other rows, the adapter is asked to swap them,
 * and lifting or cancelling clears the mark. Without such an adapter, or before a long press,
 * touches get the normal list handling.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// A list whose rows are reordered by a long press and a drag: while the finger moves over
    /// another row, the dragged row swaps places with it (IDraggableListAdapter.SwapItems).
    /// </summary>
    public class DraggableListView : ListView
    {
        /// <summary>
        /// Means no row is being dragged; the adapter's mMobileCellPosition uses the same value.
        /// </summary>
        private const int NoCell = -1;
        private int mobileCellPosition = NoCell;

        /// <summary>
        /// This constructor does not call Init, so a list created through it gets no long-press
        /// handler.
        /// </summary>
        protected DraggableListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DraggableListView(Context context) : base(context)
        {
            Init();
        }

        public DraggableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }


        private void Init()
        {
            ItemLongClick += (sender, e) =>
            {
                if (Adapter is IDraggableListAdapter draggable)
                {
                    mobileCellPosition = e.Position;
                    // The adapter also receives the position, so it can tell which row is being
                    // dragged when the views are redrawn.
                    draggable.mMobileCellPosition = e.Position;
                    InvalidateViews();
                }
            };
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            var draggable = Adapter as IDraggableListAdapter;
            if (draggable != null && mobileCellPosition != NoCell)
            {
                switch (e.Action)
                {
                    case MotionEventActions.Move:
                        // Each move maps the finger to the row under it: dragging row 2 over row 3
                        // swaps them, and 3 becomes the dragged position.
                        var position = PointToPosition((int)e.GetX(), (int)e.GetY());
                        if (position != InvalidPosition && position != mobileCellPosition)
                        {
                            try
                            {
                                draggable.SwapItems(mobileCellPosition, position);
                                mobileCellPosition = position;
                                InvalidateViews();
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                // A row that cannot move (e.g. a hidden tile) keeps its place.
                            }
                        }
                        // Moves are consumed while dragging, so the list does not scroll under the
                        // finger.
                        return true;
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        mobileCellPosition = NoCell;
                        draggable.mMobileCellPosition = NoCell;
                        InvalidateViews();
                        return true;
                }
            }
            return base.OnTouchEvent(e);
        }
    }
}
