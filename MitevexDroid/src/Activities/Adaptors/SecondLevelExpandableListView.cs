/*
 * An ExpandableListView that ignores the height its parent offers and measures itself against a
 * large upper bound, so it lays out all of its rows when placed inside a scrolling parent. The
 * constructors only pass through to the base view.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class SecondLevelExpandableListView : ExpandableListView
    {
        /// <summary>
        /// Used by the Android runtime binding when it wraps an existing Java instance.
        /// </summary>
        protected SecondLevelExpandableListView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        public SecondLevelExpandableListView(Context context ) : base(context)
        { }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs ) : base(context, attrs)
        { }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr ) : base(context, attrs, defStyleAttr)
        { }
        public SecondLevelExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes ) : base(context, attrs, defStyleAttr, defStyleRes)
        { }
           

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Replacing the height spec with AtMost and a large size lets the list grow to its
            // full content height instead of the limit set by its parent.
            heightMeasureSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(999999, Android.Views.MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
