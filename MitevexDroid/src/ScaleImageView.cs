/*
 * Zooms by setting the view's own ScaleX and ScaleY rather than an image matrix, so the whole view
 * grows around its pivot while FitCenter keeps the picture fitted inside it. Every touch event
 * goes to both a pinch detector and a gesture detector. Pinches multiply the current scale, and a
 * double tap resets it, both through the clamping SetScale.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid
{
    /// <summary>
    /// A picture in the photo pager that fits the page and can be zoomed with two fingers (between
    /// MinScale and MaxScale of the fitted size); a double tap returns to the fitted size.
    /// </summary>
    public class ScaleImageView : ImageView
    {
        public const float MinScale = 1f;
        public const float MaxScale = 4f;

        private ScaleGestureDetector scaleDetector;
        private GestureDetector gestureDetector;
        /// <summary>
        /// The current zoom factor; after any SetScale call, ScaleX and ScaleY equal it.
        /// </summary>
        private float scale = 1f;

        protected ScaleImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ScaleImageView(Context context) : base(context)
        {
            Init(context);
        }

        public ScaleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            // Makes the view fill its parent so FitCenter fits the picture to the whole page.
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetScaleType(ScaleType.FitCenter);
            scaleDetector = new ScaleGestureDetector(context, new ScaleListener(this));
            gestureDetector = new GestureDetector(context, new DoubleTapListener(this));
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Both detectors see every event, and returning true claims the whole gesture for this
            // view.
            scaleDetector.OnTouchEvent(e);
            gestureDetector.OnTouchEvent(e);
            return true;
        }

        private void SetScale(float value)
        {
            // Clamped to the range: 3.5 times a pinch factor of 1.5 gives 5.25, which is kept at
            // 4, and 1.2 times 0.5 gives 0.6, which becomes 1.
            scale = Math.Max(MinScale, Math.Min(MaxScale, value));
            ScaleX = scale;
            ScaleY = scale;
        }

        private class ScaleListener : ScaleGestureDetector.SimpleOnScaleGestureListener
        {
            private readonly ScaleImageView view;

            public ScaleListener(ScaleImageView view)
            {
                this.view = view;
            }

            public override bool OnScale(ScaleGestureDetector detector)
            {
                // ScaleFactor is the change since the previous scale event, so multiplying it into
                // the stored scale accumulates over a pinch.
                view.SetScale(view.scale * detector.ScaleFactor);
                return true;
            }
        }

        private class DoubleTapListener : GestureDetector.SimpleOnGestureListener
        {
            private readonly ScaleImageView view;

            public DoubleTapListener(ScaleImageView view)
            {
                this.view = view;
            }

            public override bool OnDoubleTap(MotionEvent e)
            {
                view.SetScale(MinScale);
                return true;
            }
        }
    }
}
