using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Widget;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// A text view whose text shrinks (uniformly, between MinTextSize and MaxTextSize sp) to fit
    /// its width, for labels that must stay on one line in narrow layouts.
    /// </summary>
    public class MITEVEXAutoSizeTextView : TextView
    {
        public const int MinTextSize = 10;
        public const int MaxTextSize = 18;

        protected MITEVEXAutoSizeTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MITEVEXAutoSizeTextView(Context context) : base(context)
        {
            AutoSize(this);
        }

        public MITEVEXAutoSizeTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            AutoSize(this);
        }


        /// <summary>
        /// Turns on uniform auto-sizing of a text view (the platform's own from API 26, the
        /// compatibility one before).
        /// </summary>
        internal static void AutoSize(TextView textView)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                textView.SetAutoSizeTextTypeUniformWithConfiguration(MinTextSize, MaxTextSize, 1, (int)ComplexUnitType.Sp);
            }
            else
            {
                TextViewCompat.SetAutoSizeTextTypeUniformWithConfiguration(textView, MinTextSize, MaxTextSize, 1, (int)ComplexUnitType.Sp);
            }
        }
    }
}
