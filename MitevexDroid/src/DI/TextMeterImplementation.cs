using Android.Graphics;
using Android.App;
using Mitevex.Core.Interfaces;

namespace Mitevex.Droid.DI
{
    /// <summary>
    /// Measures the width of a text as the platform draws it, in the units of the font size.
    /// </summary>
    public class TextMeterImplementation : ITextMeter
    {
        public double MeasureTextSize(string text, double fontSize, string fontName = null)
        {
            using (var paint = new Paint(PaintFlags.AntiAlias))
            {
                paint.TextSize = (float)fontSize;
                if (!string.IsNullOrEmpty(fontName))
                    paint.SetTypeface(Typeface.Create(fontName, TypefaceStyle.Normal));
                return paint.MeasureText(text ?? string.Empty);
            }
        }
    }
}
