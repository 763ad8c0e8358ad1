// Stand-in for Android.Graphics.Color of Mono.Android (stubs/Android): an ARGB colour value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    /// <summary>
    /// Packs alpha, red, green and blue into one int and takes its named colours, hue and
    /// saturation from System.Drawing.
    /// </summary>
    public struct Color : IEquatable<Color>
    {
        int argb;
        public Color(int argb) { this.argb = argb; }
        public Color(uint argb) { this.argb = unchecked((int)argb); }
        public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255) { }
        public Color(byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { argb = ((a & 255) << 24) | ((r & 255) << 16) | ((g & 255) << 8) | (b & 255); }
        public byte A { get => (byte)((argb >> 24) & 255); set => argb = (argb & 0x00FFFFFF) | (value << 24); }
        public byte R { get => (byte)((argb >> 16) & 255); set => argb = (int)((uint)argb & 0xFF00FFFF) | (value << 16); }
        public byte G { get => (byte)((argb >> 8) & 255); set => argb = (int)((uint)argb & 0xFFFF00FF) | (value << 8); }
        public byte B { get => (byte)(argb & 255); set => argb = (int)((uint)argb & 0xFFFFFF00) | value; }
        public int ToArgb() => argb;
        public float GetBrightness() { float r = R / 255f, g = G / 255f, b = B / 255f; return (Math.Max(r, Math.Max(g, b)) + Math.Min(r, Math.Min(g, b))) / 2; }
        public float GetHue() => System.Drawing.Color.FromArgb(argb).GetHue();
        public float GetSaturation() => System.Drawing.Color.FromArgb(argb).GetSaturation();
        public static Color Transparent => new Color(0);
        static Color Known(string name) => new Color(System.Drawing.Color.FromName(name).ToArgb());
        public static Color AliceBlue => Known("AliceBlue");
        public static Color AntiqueWhite => Known("AntiqueWhite");
        public static Color Aqua => Known("Aqua");
        public static Color Aquamarine => Known("Aquamarine");
        public static Color Azure => Known("Azure");
        public static Color Beige => Known("Beige");
        public static Color Bisque => Known("Bisque");
        public static Color Black => Known("Black");
        public static Color BlanchedAlmond => Known("BlanchedAlmond");
        public static Color Blue => Known("Blue");
        public static Color BlueViolet => Known("BlueViolet");
        public static Color Brown => Known("Brown");
        public static Color BurlyWood => Known("BurlyWood");
        public static Color CadetBlue => Known("CadetBlue");
        public static Color Chartreuse => Known("Chartreuse");
        public static Color Chocolate => Known("Chocolate");
        public static Color Coral => Known("Coral");
        public static Color CornflowerBlue => Known("CornflowerBlue");
        public static Color Cornsilk => Known("Cornsilk");
        public static Color Crimson => Known("Crimson");
        public static Color Cyan => Known("Cyan");
        public static Color DarkBlue => Known("DarkBlue");
        public static Color DarkCyan => Known("DarkCyan");
        public static Color DarkGoldenrod => Known("DarkGoldenrod");
        public static Color DarkGray => Known("DarkGray");
        public static Color DarkGreen => Known("DarkGreen");
        public static Color DarkKhaki => Known("DarkKhaki");
        public static Color DarkMagenta => Known("DarkMagenta");
        public static Color DarkOliveGreen => Known("DarkOliveGreen");
        public static Color DarkOrange => Known("DarkOrange");
        public static Color DarkOrchid => Known("DarkOrchid");
        public static Color DarkRed => Known("DarkRed");
        public static Color DarkSalmon => Known("DarkSalmon");
        public static Color DarkSeaGreen => Known("DarkSeaGreen");
        public static Color DarkSlateBlue => Known("DarkSlateBlue");
        public static Color DarkSlateGray => Known("DarkSlateGray");
        public static Color DarkTurquoise => Known("DarkTurquoise");
        public static Color DarkViolet => Known("DarkViolet");
        public static Color DeepPink => Known("DeepPink");
        public static Color DeepSkyBlue => Known("DeepSkyBlue");
        public static Color DimGray => Known("DimGray");
        public static Color DodgerBlue => Known("DodgerBlue");
        public static Color Firebrick => Known("Firebrick");
        public static Color FloralWhite => Known("FloralWhite");
        public static Color ForestGreen => Known("ForestGreen");
        public static Color Fuchsia => Known("Fuchsia");
        public static Color Gainsboro => Known("Gainsboro");
        public static Color GhostWhite => Known("GhostWhite");
        public static Color Gold => Known("Gold");
        public static Color Goldenrod => Known("Goldenrod");
        public static Color Gray => Known("Gray");
        public static Color Green => Known("Green");
        public static Color GreenYellow => Known("GreenYellow");
        public static Color Honeydew => Known("Honeydew");
        public static Color HotPink => Known("HotPink");
        public static Color IndianRed => Known("IndianRed");
        public static Color Indigo => Known("Indigo");
        public static Color Ivory => Known("Ivory");
        public static Color Khaki => Known("Khaki");
        public static Color Lavender => Known("Lavender");
        public static Color LavenderBlush => Known("LavenderBlush");
        public static Color LawnGreen => Known("LawnGreen");
        public static Color LemonChiffon => Known("LemonChiffon");
        public static Color LightBlue => Known("LightBlue");
        public static Color LightCoral => Known("LightCoral");
        public static Color LightCyan => Known("LightCyan");
        public static Color LightGoldenrodYellow => Known("LightGoldenrodYellow");
        public static Color LightGray => Known("LightGray");
        public static Color LightGreen => Known("LightGreen");
        public static Color LightPink => Known("LightPink");
        public static Color LightSalmon => Known("LightSalmon");
        public static Color LightSeaGreen => Known("LightSeaGreen");
        public static Color LightSkyBlue => Known("LightSkyBlue");
        public static Color LightSlateGray => Known("LightSlateGray");
        public static Color LightSteelBlue => Known("LightSteelBlue");
        public static Color LightYellow => Known("LightYellow");
        public static Color Lime => Known("Lime");
        public static Color LimeGreen => Known("LimeGreen");
        public static Color Linen => Known("Linen");
        public static Color Magenta => Known("Magenta");
        public static Color Maroon => Known("Maroon");
        public static Color MediumAquamarine => Known("MediumAquamarine");
        public static Color MediumBlue => Known("MediumBlue");
        public static Color MediumOrchid => Known("MediumOrchid");
        public static Color MediumPurple => Known("MediumPurple");
        public static Color MediumSeaGreen => Known("MediumSeaGreen");
        public static Color MediumSlateBlue => Known("MediumSlateBlue");
        public static Color MediumSpringGreen => Known("MediumSpringGreen");
        public static Color MediumTurquoise => Known("MediumTurquoise");
        public static Color MediumVioletRed => Known("MediumVioletRed");
        public static Color MidnightBlue => Known("MidnightBlue");
        public static Color MintCream => Known("MintCream");
        public static Color MistyRose => Known("MistyRose");
        public static Color Moccasin => Known("Moccasin");
        public static Color NavajoWhite => Known("NavajoWhite");
        public static Color Navy => Known("Navy");
        public static Color OldLace => Known("OldLace");
        public static Color Olive => Known("Olive");
        public static Color OliveDrab => Known("OliveDrab");
        public static Color Orange => Known("Orange");
        public static Color OrangeRed => Known("OrangeRed");
        public static Color Orchid => Known("Orchid");
        public static Color PaleGoldenrod => Known("PaleGoldenrod");
        public static Color PaleGreen => Known("PaleGreen");
        public static Color PaleTurquoise => Known("PaleTurquoise");
        public static Color PaleVioletRed => Known("PaleVioletRed");
        public static Color PapayaWhip => Known("PapayaWhip");
        public static Color PeachPuff => Known("PeachPuff");
        public static Color Peru => Known("Peru");
        public static Color Pink => Known("Pink");
        public static Color Plum => Known("Plum");
        public static Color PowderBlue => Known("PowderBlue");
        public static Color Purple => Known("Purple");
        public static Color Red => Known("Red");
        public static Color RosyBrown => Known("RosyBrown");
        public static Color RoyalBlue => Known("RoyalBlue");
        public static Color SaddleBrown => Known("SaddleBrown");
        public static Color Salmon => Known("Salmon");
        public static Color SandyBrown => Known("SandyBrown");
        public static Color SeaGreen => Known("SeaGreen");
        public static Color SeaShell => Known("SeaShell");
        public static Color Sienna => Known("Sienna");
        public static Color Silver => Known("Silver");
        public static Color SkyBlue => Known("SkyBlue");
        public static Color SlateBlue => Known("SlateBlue");
        public static Color SlateGray => Known("SlateGray");
        public static Color Snow => Known("Snow");
        public static Color SpringGreen => Known("SpringGreen");
        public static Color SteelBlue => Known("SteelBlue");
        public static Color Tan => Known("Tan");
        public static Color Teal => Known("Teal");
        public static Color Thistle => Known("Thistle");
        public static Color Tomato => Known("Tomato");
        public static Color Turquoise => Known("Turquoise");
        public static Color Violet => Known("Violet");
        public static Color Wheat => Known("Wheat");
        public static Color White => Known("White");
        public static Color WhiteSmoke => Known("WhiteSmoke");
        public static Color Yellow => Known("Yellow");
        public static Color YellowGreen => Known("YellowGreen");
        public static Color ParseColor(string colorString)
        {
            if (string.IsNullOrEmpty(colorString)) throw new Java.Lang.IllegalArgumentException("Unknown color");
            if (colorString[0] == '#')
            {
                var h = colorString.Substring(1);
                // NumberStyles.HexNumber lets padding spaces through, so "#FFFFF " (five digits
                // and a space) parses here as 0xFF0FFFFF, whereas Android rejects it.
                if (h.Length != 6 && h.Length != 8 || !uint.TryParse(h, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v)) throw new Java.Lang.IllegalArgumentException("Unknown color");
                return new Color(unchecked((int)(h.Length == 6 ? 0xFF000000 | v : v)));
            }
            // Any System.Drawing known colour name is accepted here, so "AliceBlue" parses and
            // "grey" throws, while Android's parseColor knows only a short fixed list of names,
            // "grey" among them.
            var k = System.Drawing.Color.FromName(colorString);
            if (!k.IsKnownColor) throw new Java.Lang.IllegalArgumentException("Unknown color");
            return new Color(k.ToArgb());
        }
        public static Color Rgb(int r, int g, int b) => new Color(r, g, b);
        public static Color Argb(int a, int r, int g, int b) => new Color(r, g, b, a);
        public static int GetAlphaComponent(int color) => (color >> 24) & 255;
        public static int GetRedComponent(int color) => (color >> 16) & 255;
        public static int GetGreenComponent(int color) => (color >> 8) & 255;
        public static int GetBlueComponent(int color) => color & 255;
        public static Color HSVToColor(float[] hsv) => HSVToColor(255, hsv);
        public static Color HSVToColor(int alpha, float[] hsv)
        {
            double h = hsv[0], s = hsv[1], v = hsv[2];
            double c = v * s, x = c * (1 - Math.Abs(h / 60 % 2 - 1)), m = v - c;
            double r = 0, g = 0, b = 0;
            if (h < 60) { r = c; g = x; } else if (h < 120) { r = x; g = c; } else if (h < 180) { g = c; b = x; } else if (h < 240) { g = x; b = c; } else if (h < 300) { r = x; b = c; } else { r = c; b = x; }
            return new Color((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255), alpha);
        }
        public static void ColorToHSV(Color color, float[] hsv)
        {
            float r = color.R / 255f, g = color.G / 255f, b = color.B / 255f;
            float max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b)), d = max - min;
            float h = d == 0 ? 0 : max == r ? 60 * (((g - b) / d) % 6) : max == g ? 60 * ((b - r) / d + 2) : 60 * ((r - g) / d + 4);
            if (h < 0) h += 360;
            hsv[0] = h; hsv[1] = max == 0 ? 0 : d / max; hsv[2] = max;
        }
        public static void RGBToHSV(int r, int g, int b, float[] hsv) => ColorToHSV(new Color(r, g, b), hsv);
        public bool Equals(Color other) => other.argb == argb;
        public override bool Equals(object obj) => obj is Color c && c.argb == argb;
        public override int GetHashCode() => argb;
        public static bool operator ==(Color a, Color b) => a.argb == b.argb;
        public static bool operator !=(Color a, Color b) => a.argb != b.argb;
        public static implicit operator int(Color c) => c.argb;
        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }
}
