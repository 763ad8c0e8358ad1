/*
 * Makes a list report the summed height of all its rows instead of a scrolling window. OnMeasure
 * inflates and measures each adapter row unless the parent fixes the height exactly, and clamps
 * the total to the parent's limit under an at-most spec. DispatchTouchEvent stops drag moves from
 * scrolling the list.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    public class ExpandedListView : ListView
    {
        public ExpandedListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int expandedHeight = 0;
            int measuredHeight = MeasureSpec.GetSize(heightMeasureSpec);
            MeasureSpecMode specMode = MeasureSpec.GetMode(heightMeasureSpec);
            // With an exact spec the base class's height stands, and a null or empty adapter
            // yields 0.
            if (specMode != MeasureSpecMode.Exactly)
            {
                var listAdapter = Adapter;
                if (listAdapter != null && !listAdapter.IsEmpty)
                {
                    for (var i = 0; i < listAdapter.Count; i++)
                    {
                        var item = listAdapter.GetView(i, null, this);
                        // Rows whose view is not a ViewGroup add no height at all.
                        if (item is ViewGroup)
                        {
                            item.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                            item.Measure(widthMeasureSpec, heightMeasureSpec);
                            expandedHeight += item.MeasuredHeight;
                            // A divider is counted after every row, the last included: three
                            // 50-pixel rows with a 2-pixel divider give 156.
                            expandedHeight += DividerHeight;
                        }
                    }

                    if (specMode == MeasureSpecMode.AtMost)
                    {
                        // Only an at-most spec clamps, so an unspecified spec keeps the full sum.
                        if (expandedHeight + DividerHeight > measuredHeight && expandedHeight > measuredHeight)
                        {
                            expandedHeight = measuredHeight;
                        }
                    }
                }
            }
            else
            {
                expandedHeight = MeasuredHeight;
            }

            SetMeasuredDimension(MeasuredWidth, expandedHeight);
        }
        
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Moves are consumed here, so neither the list nor its rows receive them.
            if (e.Action == MotionEventActions.Move)
                return true;

            return base.DispatchTouchEvent(e);
        }
    }
}
