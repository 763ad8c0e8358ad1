/*
 * An ExpandableListView meant to sit inside another list. It measures itself at the full height of
 * its rows, so the outer list shows them all rather than the inner list scrolling. The
 * constructors only pass through to the base, including the JNI handle constructor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors.ThreeLevelAdapter
{
    public class SecondLevelExpandableListView : ExpandableListView
    {
        protected SecondLevelExpandableListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public SecondLevelExpandableListView(Context context) : base(context)
        {

        }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {

        }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {

        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Measuring with AtMost and a large bound lets the base report the height its rows
            // need rather than the space the parent offers.
            heightMeasureSpec = MeasureSpec.MakeMeasureSpec(999999, MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            return;
        }
    }
}
