/*
 * Draws a thin horizontal line under each visible row of a RecyclerView, inset from the left and
 * right. OnDrawOver runs after the rows are drawn, so the line paints on top of the row contents.
 * A row gets no line if it has no adapter position, is the adapter's last item, lies before the
 * start position, or is in the ignore list. One shared Paint holds the color and thickness. The
 * setters change the fields that OnDrawOver reads, so a change shows on the next draw pass.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid
{
    public class InsetDividerItemDecoration : AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration
    {
        /// <summary>
        /// A single Paint is reused for every line, and its Color and StrokeWidth are the divider's
        /// color and height. If setDividerHeight is never called, the stroke width stays at the
        /// Paint default of 0, which Android draws as a one-pixel hairline.
        /// </summary>
        private Paint mLinePaint = new Paint();
        int mLeftInset;
        int mRightInset;
        /// <summary>
        /// These are compared with adapter positions, not with child indexes on screen.
        /// </summary>
        private List<int> mPositionsToIgnore = new List<int>();
        /// <summary>
        /// This starts at 0 unless a constructor or setStartPosition sets it, so by default every
        /// position can get a line.
        /// </summary>
        private int mStartPosition;

        public InsetDividerItemDecoration(int leftInset, int rightInset, Color dividerColor)
        {
            this.mLeftInset = leftInset;
            this.mRightInset = rightInset;
            this.setColor(dividerColor);
        }

        public InsetDividerItemDecoration(int leftInset, int rightInset, Color dividerColor, int startPosition)
        {
            this.mLeftInset = leftInset;
            this.mRightInset = rightInset;
            this.mStartPosition = startPosition;
            this.setColor(dividerColor);
        }

        public InsetDividerItemDecoration(int leftInset, int rightInset, Color dividerColor, int startPosition, int dividerHeight)
        {
            this.mLeftInset = leftInset;
            this.mRightInset = rightInset;
            this.mStartPosition = startPosition;
            this.setColor(dividerColor);
            setDividerHeight(dividerHeight);
        }

        /// <summary>
        /// If no color is given, the divider is black.
        /// </summary>
        public InsetDividerItemDecoration(int leftInset, int rightInset) : this(leftInset, rightInset, Color.Black)
        {
        }

        /// <summary>
        /// Returns the paint color as a packed ARGB int, not as a Color struct.
        /// </summary>
        public int getColor()
        {
            return (int)this.mLinePaint.Color;
        }

        public void setColor(Color color)
        {
            this.mLinePaint.Color = color;
        }

        public int getLeftInset()
        {
            return this.mLeftInset;
        }

        public void setLeftInset(int leftInset)
        {
            this.mLeftInset = leftInset;
        }

        public int getRightInset()
        {
            return this.mRightInset;
        }

        public void setRightInset(int rightInset)
        {
            this.mRightInset = rightInset;
        }

        public void setDividerHeight(int height)
        {
            this.mLinePaint.StrokeWidth = height;
        }

        public int getDividerHeight()
        {
            return (int)this.mLinePaint.StrokeWidth;
        }

        public override void OnDrawOver(Canvas c, AndroidX.RecyclerView.Widget.RecyclerView parent, AndroidX.RecyclerView.Widget.RecyclerView.State state)
        {
            // Only the rows currently attached to the layout are visited, not every item in the
            // adapter.
            int childCount = parent.GetLayoutManager().ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                View view = parent.GetLayoutManager().GetChildAt(i);
                int position = parent.GetChildAdapterPosition(view);
                // Views that are being removed or animated out have no adapter position, so they
                // get no line.
                if (position == RecyclerView.NoPosition)
                {
                    continue;
                }
                else if (position == parent.GetAdapter().ItemCount - 1)
                {
                    //last item
                    continue;
                }

                if (position >= this.mStartPosition && !shouldIgnoreAdapterPosition(position))
                {
                    Android.Graphics.Rect bounds = new Rect();
                    view.GetDrawingRect(bounds);
                    // Turns the child's local drawing rect into RecyclerView coordinates, so
                    // Bottom is the row's lower edge within the list. For example, a row at
                    // (0,100)-(720,196) with insets 72 and 16 gets a line from (72,196) to
                    // (704,196).
                    parent.OffsetDescendantRectToMyCoords(view, bounds);

                    // The left inset is measured from the RecyclerView's left edge, not from the
                    // row's own left bound.
                    int left = this.mLeftInset;
                    int top = bounds.Bottom;
                    int right = bounds.Right - this.mRightInset;
                    int bottom = top;
                    c.DrawLine(left, top, right, bottom, this.mLinePaint);
                }
            }
        }

        protected bool shouldIgnoreAdapterPosition(int position)
        {
            return (this.mPositionsToIgnore.Count > 0 && this.mPositionsToIgnore.Contains(position));
        }

        public void setStartPosition(int startPosition)
        {
            this.mStartPosition = startPosition;
        }

        public void setPositionsToIgnore(List<int> positionsToIgnore)
        {
            // Clearing first makes each call replace the ignore list rather than add to it.
            // Passing null leaves the list empty.
            this.mPositionsToIgnore.Clear();
            if (positionsToIgnore != null)
            {
                this.mPositionsToIgnore.AddRange(positionsToIgnore);
            }
        }

        public void setPositionsToIgnore(int[] positionsToIgnore)
        {
            // The array is copied into a new list and passed to the List overload.
            this.setPositionsToIgnore(positionsToIgnore == null ? null : new List<int>(positionsToIgnore));
        }
    }
}
