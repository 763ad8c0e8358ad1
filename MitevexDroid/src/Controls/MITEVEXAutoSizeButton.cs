using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// A button whose label shrinks to fit its width, as MITEVEXAutoSizeTextView does; the search
    /// and tab buttons built in code use it.
    /// </summary>
    public class MITEVEXAutoSizeButton : Button
    {
        protected MITEVEXAutoSizeButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MITEVEXAutoSizeButton(Context context) : base(context)
        {
            MITEVEXAutoSizeTextView.AutoSize(this);
        }

        public MITEVEXAutoSizeButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            MITEVEXAutoSizeTextView.AutoSize(this);
        }
    }
}
