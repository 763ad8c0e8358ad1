using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;
using Math = System.Math;
using Paint = Android.Graphics.Paint;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// Bar graph of one hourly weather value: a track filled from the left to Percent of the
    /// view's width in PercentColor. A percent above 1 fills the whole bar, below 0 none of it.
    /// </summary>
    public class WeatherGraph : View
    {
        public Color TrackColor = new Color(230, 230, 230);
        public Color PercentColor = new Color(116, 186, 75);

        private double percent;
        public double Percent
        {
            get { return percent; }
            set
            {
                percent = value;
                Invalidate();
            }
        }

        public WeatherGraph(Android.Content.Context context) : base(context)
        {
        }

        public WeatherGraph(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Sets the fill and its colour together, as for the temperature bar whose colour follows
        /// the sign of the temperature.
        /// </summary>
        public void SetValue(double percent, Color color)
        {
            PercentColor = color;
            Percent = percent;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            Paint trackPaint = new Paint(PaintFlags.AntiAlias);
            trackPaint.Color = TrackColor;
            canvas.DrawRect(0, 0, Width, Height, trackPaint);

            Paint percentPaint = new Paint(PaintFlags.AntiAlias);
            percentPaint.Color = PercentColor;
            float filled = (float)(Width * Math.Max(0, Math.Min(1, percent)));
            canvas.DrawRect(0, 0, filled, Height, percentPaint);
        }
    }
}
