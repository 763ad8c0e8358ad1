using Android.Graphics;
using Android.Views;
using Color = Android.Graphics.Color;
using Math = System.Math;
using Paint = Android.Graphics.Paint;

namespace Mitevex.Droid.Controls
{
    /// <summary>
    /// Bar in a weather row: fills Percent (0 to 1) of the view's width in PercentColor. Values
    /// above 1 draw a full bar; negative values draw none.
    /// </summary>
    public class WeatherGraph : View
    {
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
        /// Sets the bar's fill and colour together.
        /// </summary>
        public void SetValue(double percent, Color color)
        {
            PercentColor = color;
            Percent = percent;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.SetStyle(Paint.Style.Fill);
            paint.Color = PercentColor;

            float fill = (float)Math.Max(0, Math.Min(1, percent));
            canvas.DrawRect(0, 0, Width * fill, Height, paint);
        }
    }
}
