/*
 * Frame layout that reports every touch passing through it before dispatching the touch to its
 * children. Touched only observes the event, while MapTouched lets a handler set resultValue to
 * claim it.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using FrameLayout = Android.Widget.FrameLayout;
using View = Android.Views.View;

namespace Mitevex.Droid.Controls
{
    public class TouchableWrapper : FrameLayout
    {
        public delegate void MapTouchCustomeEventHandler(object sender, MapTouchCustomeEventArgs e);
        public event EventHandler<MotionEvent> Touched;
        public event MapTouchCustomeEventHandler MapTouched;

        public TouchableWrapper(Context context) : base(context)
        {
        }

        public TouchableWrapper(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TouchableWrapper(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (Touched != null)
            {
                Touched(this, e);
            }

            if (MapTouched != null)
            {
                MapTouchCustomeEventArgs args = new MapTouchCustomeEventArgs(e);
                MapTouched(this, args);
                // When a handler sets resultValue to true, the || short-circuits and the base
                // dispatch is skipped, so the children, such as the map, never receive the event
                // and true is returned; otherwise the event goes on to the children as usual.
                return (args.resultValue || base.DispatchTouchEvent(e));
            }
            return base.DispatchTouchEvent(e);

        }
    }

    public class MapTouchCustomeEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false; a MapTouched handler sets it to true to consume the event.
        /// </summary>
        public bool resultValue { get; set; }

        public MotionEvent motionEvent { get; set; }

        public MapTouchCustomeEventArgs(MotionEvent motionEvent)
        {
            this.resultValue = false;
            this.motionEvent = motionEvent;
        }
    }
}
