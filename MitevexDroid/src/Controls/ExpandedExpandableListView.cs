/*
 * Makes an expandable list report a height that fits all its groups and every group's children, so
 * the list shows its whole content without scrolling inside itself. OnMeasure lets the base class
 * measure first, then sums the heights of views inflated from the adapter, and DispatchTouchEvent
 * keeps drag moves from scrolling the list.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    public class ExpandedExpandableListView : ExpandableListView
    {
        public ExpandedExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// Example: one 40-pixel group with two 30-pixel children and a 2-pixel divider gives 40 +
        /// 32 + 32 = 104, which an at-most limit of 100 clamps to 100.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            int expandedHeight = 0;
            int measuredHeight = MeasureSpec.GetSize(heightMeasureSpec);
            MeasureSpecMode specMode = MeasureSpec.GetMode(heightMeasureSpec);
            // An exact height keeps the base measurement, and a null or empty adapter leaves the
            // height at 0.
            if (specMode != MeasureSpecMode.Exactly)
            {
                var listAdapter = ExpandableListAdapter;
                if (listAdapter != null && !listAdapter.IsEmpty)
                {
                    for (var i = 0; i < listAdapter.GroupCount; i++)
                    {
                        // Every group is measured as expanded and all of its children are counted,
                        // whatever its real state; a group whose view is not a ViewGroup adds
                        // nothing, its children included.
                        var groupItem = listAdapter.GetGroupView(i, true, null, this);
                        if (groupItem is ViewGroup)
                        {
                            groupItem.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                            groupItem.Measure(widthMeasureSpec, heightMeasureSpec);
                            expandedHeight += groupItem.MeasuredHeight;
                            for (var j = 0; j < listAdapter.GetChildrenCount(i); j++)
                            {
                                var listItem = listAdapter.GetChildView(i, j, false, null, groupItem as ViewGroup);
                                listItem.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                                listItem.Measure(widthMeasureSpec, heightMeasureSpec);
                                // A divider follows each child but never a group row.
                                expandedHeight += listItem.MeasuredHeight + DividerHeight;
                            }
                        }
                    }
                    if (specMode == MeasureSpecMode.AtMost)
                    {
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
            // Drag moves are reported as handled without reaching the list or its rows, so the
            // list never scrolls by dragging; down and up still pass through.
            if (e.Action == MotionEventActions.Move)
                return true;

            return base.DispatchTouchEvent(e);
        }
        public override bool OnTouchEvent(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }
    }
}
