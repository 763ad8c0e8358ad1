// Stand-in for the app-facing members of Java.Lang.Integer and Boolean of Mono.Android (stubs/Android):
// parsing and the .NET value they stand for.
namespace Java.Lang
{
    public sealed partial class Integer
    {
        public const int MaxValue = int.MaxValue;
        public const int MinValue = int.MinValue;
        public override object ToNetObject() => IntValue();
        public static int ParseInt(string s)
        {
            if (!int.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out var i))
                throw new NumberFormatException("For input string: \"" + s + "\"");
            return i;
        }
        /// <summary>
        /// Convert.ToInt32 accepts only radix 2, 8, 10 or 16, throws .NET exceptions rather than
        /// NumberFormatException, and reads "ffffffff" in base 16 as -1; Java accepts radix 2 to 36
        /// and throws there.
        /// </summary>
        public static int ParseInt(string s, int radix) => System.Convert.ToInt32(s, radix);
        public static Integer ValueOf(int i) => new Integer(i);
        public static Integer ValueOf(string s) => new Integer(ParseInt(s));
        public static string ToString(int i) => i.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public static string ToHexString(int i) => i.ToString("x");
        public override bool Equals(object obj) => obj is Integer o && o.IntValue() == IntValue();
        public override int GetHashCode() => IntValue();
    }

    public sealed partial class Boolean
    {
        public static readonly Boolean True = new Boolean(true);
        public static readonly Boolean False = new Boolean(false);
        public override object ToNetObject() => BooleanValue();
        public static bool ParseBoolean(string s) => string.Equals(s, "true", System.StringComparison.OrdinalIgnoreCase);
        public static Boolean ValueOf(bool b) => new Boolean(b);
        public override bool Equals(object obj) => obj is Boolean o && o.BooleanValue() == BooleanValue();
        public override int GetHashCode() => BooleanValue() ? 1 : 0;
    }
}
