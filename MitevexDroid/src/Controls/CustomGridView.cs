using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// A grid that takes the full height of its rows instead of scrolling, so it can sit inside a
    /// scrolling form (the plant data grids).
    /// </summary>
    public class CustomGridView : GridView
    {
        protected CustomGridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public CustomGridView(Context context) : base(context)
        {
        }

        public CustomGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }


        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The largest height a measure spec holds, at most: every row is laid out.
            heightMeasureSpec = MeasureSpec.MakeMeasureSpec(int.MaxValue >> 2, Android.Views.MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
