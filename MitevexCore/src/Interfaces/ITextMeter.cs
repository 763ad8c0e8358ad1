/*
 * Measures the size of a text at a font size, with an optional font name.
 */
namespace Mitevex.Core.Interfaces
{
    public interface ITextMeter
    {
        double MeasureTextSize(string text, double fontSize, string fontName = null);
    }
}
