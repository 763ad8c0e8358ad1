/*
 * Makes a list report a height that fits all of its rows, sized for a report layout. OnMeasure,
 * unless the parent fixes the height exactly, inflates each adapter row, measures it and adds its
 * height plus dividers between rows. Under an at-most spec the total is clamped to the parent's
 * limit, and under an unspecified spec it is kept whole. DispatchTouchEvent swallows drag moves so
 * the list does not scroll.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    public class ExpandedListViewForReport : ListView
    {
        public ExpandedListViewForReport(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int expandedHeight = 0;
            int measuredHeight = MeasureSpec.GetSize(heightMeasureSpec);
            MeasureSpecMode specMode = MeasureSpec.GetMode(heightMeasureSpec);
            // An exact spec keeps the base measurement, and a null or empty adapter gives a height
            // of 0.
            if (specMode != MeasureSpecMode.Exactly)
            {
                var listAdapter = Adapter;
                if (listAdapter != null && !listAdapter.IsEmpty)
                {
                    for (var i = 0; i < listAdapter.Count; i++)
                    {
                        var item = listAdapter.GetView(i, null, this);
                        // Unlike the other expanded lists, every row counts here, and only
                        // CheckedTextView rows get extra height.
                        if (item is CheckedTextView)
                        {
                            item.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                            item.Measure(widthMeasureSpec, heightMeasureSpec);
                            // CheckedTextView rows count as one and a half times their measured
                            // height, using integer math: a 41-pixel row gives 41 * 3 = 123, then
                            // 123 / 2 = 61.
                            expandedHeight += item.MeasuredHeight * 3/2;
                            // Each row after the first adds one divider. With a 2-pixel divider, rows
                            // 0 to 3 add 0 + 2 + 2 + 2 = 6.
                            expandedHeight += i > 0 ? DividerHeight : 0;
                        }
                        else
                        {
                            // Any other row adds exactly its measured height.
                            item.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                            item.Measure(widthMeasureSpec, heightMeasureSpec);
                            expandedHeight += item.MeasuredHeight;
                            expandedHeight += i > 0 ? DividerHeight : 0;
                        }
                    }

                    if (specMode == MeasureSpecMode.AtMost)
                    {
                        // Example: with a limit of 200 and a sum of 230 the height becomes 200,
                        // while a sum of 180 is kept.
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
            // Drag moves stop here as handled, so dragging never scrolls this list.
            if (e.Action == MotionEventActions.Move)
                return true;

            return base.DispatchTouchEvent(e);
        }
    }
}
