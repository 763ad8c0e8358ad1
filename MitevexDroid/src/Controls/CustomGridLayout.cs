/*
 * Sizes each grid child as a share of the grid's measured width after the base measure pass. For
 * every child it reads the non-public span field of the row and column specs through Java
 * reflection and parses the start and end cells from that span's text form. It then sets width and
 * height to the spanned share of MeasuredWidth minus a 5-pixel gap, matching the 5-pixel left and
 * bottom margins.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Java.Lang.Reflect;
using Math = System.Math;

namespace Mitevex.Droid.Controls
{
    public class CustomGridLayout : GridLayout
    {
        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
        public CustomGridLayout(Context context) : base(context)
        {
            GC.KeepAlive(context);
        }

        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public CustomGridLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            GC.KeepAlive(context);
            GC.KeepAlive(attrs);
        }

        protected CustomGridLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public CustomGridLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            GC.KeepAlive(context);
            GC.KeepAlive(attrs);
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            for (int i = 0; i < ChildCount; i++)
            {
                GridLayout.LayoutParams layoutParams = (GridLayout.LayoutParams)GetChildAt(i).LayoutParameters;
                // Left and bottom margins of 5 pixels, set again on every measure pass.
                layoutParams.SetMargins(5, 0, 0, 5);

                // span is not public, so it is made accessible before it is read.
                var columnSpec = layoutParams.ColumnSpec.Class.GetDeclaredField("span");
                var rowSpec = layoutParams.RowSpec.Class.GetDeclaredField("span");
                columnSpec.Accessible = true;
                rowSpec.Accessible = true;

                String start = columnSpec.Get(layoutParams.ColumnSpec).ToString();
                String end = rowSpec.Get(layoutParams.RowSpec).ToString();

                // The parsing expects text of the form "[start, end]": the start runs from index 1
                // to the comma, and the end from two characters after the comma (skipping ", ") to
                // the closing bracket; "[1, 3]" gives start 1 and end 3.
                Int32 columnStart = Int32.Parse(start.Substring(1, start.IndexOf(",") - 1));
                Int32 rowStart = Int32.Parse(end.Substring(1, end.IndexOf(",") - 1));
                Int32 columnend = Int32.Parse(start.Substring(start.IndexOf(",") + 2, start.IndexOf("]") - (start.IndexOf(",") + 2)));
                Int32 rowend = Int32.Parse(end.Substring(end.IndexOf(",") + 2, end.IndexOf("]") - (end.IndexOf(",") + 2)));

                // Example: a MeasuredWidth of 600, a ColumnCount of 3 and a span of [1, 3] give
                // 600 * 2 / 3 - 5 = 395 pixels.
                layoutParams.Width = ((MeasuredWidth) * (columnend - columnStart)) / (ColumnCount) - 5;
                // Height also scales MeasuredWidth, divided by RowCount, so when row and column
                // counts are equal the cells come out square.
                layoutParams.Height = ((MeasuredWidth) * (rowend - rowStart)) / (RowCount) - 5;
                // Reassigning the params makes the new size apply on the next layout.
                GetChildAt(i).LayoutParameters = layoutParams;
            }
        }
    }
}
