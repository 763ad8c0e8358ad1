/*
 * Draws a circular progress ring: a full grey outline circle with a green arc over it, whose sweep
 * is proportional to Progress on a 0 to 100 scale.
 */
using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;
using Math = System.Math;
using Paint = Android.Graphics.Paint;
using Rect = Android.Graphics.Rect;

namespace Mitevex.Droid.Controls
{
    public class RadialProgressBar : View
    {
        public Color OutlineColor;
        public Color InLineColor;
        public float StrokeWidth;
        public float ProgressStrokeWidth;

        private float radius;
        /// <summary>
        /// Percentage from 0 to 100, read only in OnDraw, so a change shows at the next draw.
        /// </summary>
        public float Progress;
        
        public RadialProgressBar(Android.Content.Context context) : base(context)
        {
        }

        public RadialProgressBar(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            // Only this attribute-set constructor assigns the colours and stroke widths; the
            // context-only constructor leaves them at their default values.
            OutlineColor = new Color(200, 200, 200);
            InLineColor = new Color(116, 186, 75); //74BA4B
            StrokeWidth = 11;
            ProgressStrokeWidth = 11;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = StrokeWidth;
            paint.Color = OutlineColor;

            Paint progressPaint = new Paint(PaintFlags.AntiAlias);
            progressPaint.SetStyle(Paint.Style.Stroke);
            progressPaint.StrokeWidth = ProgressStrokeWidth;
            progressPaint.Color = InLineColor;

            radius = (Height) / 2;

            // Insetting the oval by the stroke width keeps the stroke inside the view's bounds.
            RectF oval = new RectF(StrokeWidth, StrokeWidth, Width - StrokeWidth, Height - StrokeWidth);
            // Example: a Progress of 25 gives a 90-degree sweep.
            float angle2 = (Progress) * 360 / 100;
            // A start angle of 90 is the bottom of the circle, and positive sweeps run clockwise
            // from there.
            canvas.DrawArc(oval, 90, 360f, false, paint);
            canvas.DrawArc(oval, 90, angle2, false, progressPaint);
        }
    }
}
