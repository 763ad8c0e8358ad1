// Stand-in for Android.Views.GestureDetector and ScaleGestureDetector of Mono.Android (stubs/Android):
// they read the touch events a view hands them and call their listener on a tap, a double tap or a
// two-finger pinch (the scale factor is the change of the span between the two pointers).
using System;

namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        public const int DoubleTapTimeout = 300;
        const float DoubleTapSlop = 100f;

        public interface IOnGestureListener : Android.Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnLongPress(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
        }

        public interface IOnDoubleTapListener : Android.Runtime.IJavaObject
        {
            bool OnSingleTapConfirmed(MotionEvent e);
            bool OnDoubleTap(MotionEvent e);
            bool OnDoubleTapEvent(MotionEvent e);
        }

        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
        {
            public virtual bool OnDown(MotionEvent e) => false;
            public virtual void OnShowPress(MotionEvent e) { }
            public virtual bool OnSingleTapUp(MotionEvent e) => false;
            public virtual bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
            public virtual void OnLongPress(MotionEvent e) { }
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;
            public virtual bool OnDoubleTap(MotionEvent e) => false;
            public virtual bool OnDoubleTapEvent(MotionEvent e) => false;
        }

        readonly IOnGestureListener listener;
        IOnDoubleTapListener doubleTapListener;
        MotionEvent down, previousUp, previousDown;

        public GestureDetector(Android.Content.Context context, IOnGestureListener listener)
        {
            this.listener = listener;
            doubleTapListener = listener as IOnDoubleTapListener;
        }

        public void SetOnDoubleTapListener(IOnDoubleTapListener onDoubleTapListener) { doubleTapListener = onDoubleTapListener; }

        /// <summary>
        /// Only OnDown, OnScroll, OnSingleTapUp, OnDoubleTap and OnDoubleTapEvent are ever called;
        /// there are no timers, so unlike Android OnShowPress, OnLongPress, OnFling and
        /// OnSingleTapConfirmed never fire.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e)
        {
            bool handled = false;
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    if (doubleTapListener != null && previousDown != null && previousUp != null
                        && e.EventTime - previousUp.EventTime <= DoubleTapTimeout
                        && Math.Abs(e.GetX() - previousDown.GetX()) <= DoubleTapSlop && Math.Abs(e.GetY() - previousDown.GetY()) <= DoubleTapSlop)
                    {
                        handled |= doubleTapListener.OnDoubleTap(previousDown);
                        // Only the second down reaches OnDoubleTapEvent; Android also sends it the
                        // moves and the up of the second tap.
                        handled |= doubleTapListener.OnDoubleTapEvent(e);
                        previousDown = null; previousUp = null; down = null;
                        return handled;
                    }
                    down = MotionEvent.Obtain(e);
                    handled |= listener.OnDown(e);
                    break;
                case MotionEventActions.Move:
                    if (down != null)
                        handled |= listener.OnScroll(down, e, down.GetX() - e.GetX(), down.GetY() - e.GetY());
                    break;
                case MotionEventActions.Up:
                    if (down != null)
                    {
                        handled |= listener.OnSingleTapUp(e);
                        previousDown = down;
                        previousUp = MotionEvent.Obtain(e);
                    }
                    down = null;
                    break;
                case MotionEventActions.Cancel:
                    down = null; previousDown = null; previousUp = null;
                    break;
            }
            return handled;
        }
    }

    public class ScaleGestureDetector : Java.Lang.Object
    {
        public interface IOnScaleGestureListener : Android.Runtime.IJavaObject
        {
            bool OnScale(ScaleGestureDetector detector);
            bool OnScaleBegin(ScaleGestureDetector detector);
            void OnScaleEnd(ScaleGestureDetector detector);
        }

        public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
        {
            public virtual bool OnScale(ScaleGestureDetector detector) => false;
            public virtual bool OnScaleBegin(ScaleGestureDetector detector) => true;
            public virtual void OnScaleEnd(ScaleGestureDetector detector) { }
        }

        readonly IOnScaleGestureListener listener;
        bool inProgress;

        public ScaleGestureDetector(Android.Content.Context context, IOnScaleGestureListener listener) { this.listener = listener; }

        public bool IsInProgress => inProgress;
        public float CurrentSpan { get; private set; }
        public float PreviousSpan { get; private set; }
        public float FocusX { get; private set; }
        public float FocusY { get; private set; }
        public float ScaleFactor => PreviousSpan > 0 ? CurrentSpan / PreviousSpan : 1f;

        public bool OnTouchEvent(MotionEvent e)
        {
            var action = e.ActionMasked;
            if (e.PointerCount < 2 || action == MotionEventActions.Up || action == MotionEventActions.Cancel || action == MotionEventActions.PointerUp)
            {
                if (inProgress) { listener.OnScaleEnd(this); inProgress = false; }
                return true;
            }
            // Span and focus use only the first two pointers; Android averages over all pointers
            // that are down.
            float x0 = e.GetX(0), y0 = e.GetY(0), x1 = e.GetX(1), y1 = e.GetY(1);
            float span = (float)Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0));
            FocusX = (x0 + x1) / 2; FocusY = (y0 + y1) / 2;
            if (!inProgress)
            {
                PreviousSpan = CurrentSpan = span;
                inProgress = listener.OnScaleBegin(this);
                return true;
            }
            CurrentSpan = span;
            if (listener.OnScale(this)) PreviousSpan = CurrentSpan;
            return true;
        }
    }
}
