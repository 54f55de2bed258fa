using System;
using System.Globalization;

namespace FixedPrecNet
{
    // Settings shared by the number types.
    public static class xcn
    {
        // When true, ereal.t(double) takes the double's binary value as it is,
        // instead of the decimal number that its shortest text names.
        public static bool UseRawDouble { get; set; } = false;

        public static void Init()
        {
        }

        // True when the double's binary value is the number meant: an integer, a non-finite
        // value, or a value whose 14-digit text would not give it back.
        public static bool IsExactDouble(double d)
        {
            // Integers and non-finite values return before formatting, so NaN never reaches the
            // parse-and-compare.
            if (double.IsNaN(d) || double.IsInfinity(d) || d == Math.Floor(d)) return true;
            // 14 significant digits: 0.1 prints as "0.1" and parses back to the same double
            // (false). 0.1 + 0.2 prints as "0.3", which parses to a different double (true).
            string s = d.ToString("G14", CultureInfo.InvariantCulture);
            return double.Parse(s, CultureInfo.InvariantCulture) != d;
        }
    }
}
