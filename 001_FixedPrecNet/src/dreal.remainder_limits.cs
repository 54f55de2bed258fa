using System;

namespace FixedPrecNet
{
    public partial class dreal
    {
        //
        // Summary:
        //     Returns the positive difference between x and y, i.e., returns x-y if x-y>0,
        //     0 if is x<=y
        //
        // Parameters:
        //   x:
        //     - numeric value or array
        //
        //   y:
        //     - numeric value or array
        //
        // Returns:
        //     numeric value or array
        public static double fdim(dynamic x, dynamic y)
        {
            // By the summary, fdim(5, 3) is 2 and fdim(3, 5) is 0.
            return fdim(t(x), t(y));
        }
        //
        // Summary:
        //     Returns each element's integral and fractional part, each with the same sign
        //     as x
        //
        // Parameters:
        //   x:
        //     - numeric value or array
        //
        // Returns:
        //     a tuple containing integral and fractional part of x
        public static Tuple<double, double> modf(double x)
        {
            // Both slots are passed by ref, so C# requires them to be assigned before the call;
            // the zeros only satisfy that rule.
            double eltfrac = 0d, eltint = 0d;
            // The library receives the fractional slot first and the integral slot third, but the
            // tuple reverses them so that Item1 is the integral part and Item2 the fractional
            // part, as the summary states.
            Lib_FReal_Modf(ref eltfrac, ref x, ref eltint);
            return Tuple.Create(eltint, eltfrac);
        }
        public static Tuple<double, double> modf(dynamic x)
        {
            return modf(t(x));
        }
        //
        // Summary:
        //     Returns the floating-point remainder of x/y.
        //
        // Parameters:
        //   x:
        //     - numeric value or array
        //
        //   y:
        //     - numeric value or array
        //
        // Returns:
        //     numeric value or array
        public static double fmod(double x, double y)
        {
            double eltres = 0d;
            Lib_FReal_Fmod(ref eltres, ref x, ref y);
            return eltres;
        }
        public static double fmod(dynamic x, dynamic y)
        {
            return fmod(t(x), t(y));
        }
        //
        // Summary:
        //     Returns x-n*y for an integer n chosen so that this element has absolute value
        //     no greater than half of y.
        //
        // Parameters:
        //   x:
        //     - numeric value or array
        //
        //   y:
        //     - numeric value or array
        //
        // Returns:
        //     numeric value or array
        public static double remainder(double x, double y)
        {
            double eltres = 0d;
            // By the summary's rule, x=5 and y=3 choose n=2 and give -1, where fmod on the same
            // inputs gives 2.
            Lib_FReal_Remainder(ref eltres, ref x, ref y);
            return eltres;
        }
        public static double remainder(dynamic x, dynamic y)
        {
            return remainder(t(x), t(y));
        }
        //
        // Summary:
        //     s.Item1 returns x-n*y for an integer n chosen so that this element has absolute
        //     value no greater than half of y. s.Item2 returns n for this element.
        //
        // Parameters:
        //   x:
        //     - numeric value or array
        //
        //   y:
        //     - numeric value or array
        //
        // Returns:
        //     a tuple
        public static Tuple<double,int> remquo(double x, double y)
        {
            int eltquo = 0;
            double eltres = 0d;
            // The fourth slot is an int and becomes Item2, which is n in the summary's terms;
            // Item1 is the remainder, so the order is the reverse of the argument order.
            Lib_FReal_Remquo(ref eltres, ref x, ref y, ref eltquo);
            return Tuple.Create(eltres, eltquo);
        }
        public static Tuple<double, int> remquo(dynamic x, dynamic y)
        {
            return remquo(t(x), t(y));
        }
        //
        // Summary:
        //     Returns the difference between 1.0 and the next representable value.
        //
        // Returns:
        //     a value
        public static double epsilon()
        {
            double eltres = 0d;
            Lib_FReal_Epsilon(ref eltres);
            return eltres;
        }
        //
        // Summary:
        //     Returns the gap between the two floating-point numbers closest to x, i.e. |x-y|
        //     where y is the next representable floating-point value of type of x with y!=x.
        //
        // Parameters:
        //   x:
        //     - numeric value or List
        //
        // Returns:
        //     numeric value or List
        public static double ulp(double x)
        {
            double eltres = 0d;
            Lib_FReal_Ulp(ref eltres, ref x);
            return eltres;
        }
        public static double ulp(dynamic x)
        {
            return ulp(t(x));
        }
        //
        // Summary:
        //     Returns the largest finite value representable by type dreal.
        //
        // Returns:
        //     a value
        public static double maxvalue()
        {
            double eltres = 0d;
            Lib_FReal_Max(ref eltres);
            return eltres;
        }
        //
        // Summary:
        //     Returns the lowest finite value representable by type dreal.
        //
        // Returns:
        //     a value
        public static double lowestvalue()
        {
            double eltres = 0d;
            Lib_FReal_Lowest(ref eltres);
            return eltres;
        }
        //
        // Summary:
        //     Returns the minimum positive normalized value for type dreal.
        //
        // Returns:
        //     a value
        public static double minposvalue()
        {
            double eltres = 0d;
            Lib_FReal_Min(ref eltres);
            return eltres;
        }
        //
        // Summary:
        //     Returns the next representable dreal floating point value following x in the
        //     direction of y
        //
        // Parameters:
        //   x:
        //     - numeric value
        //
        //   y:
        //     - numeric value
        public static double nextafter(double x, double y)
        {
            double eltres = 0d;
            // This forwards to the library's Nexttoward routine, with y passed as the target
            // direction.
            Lib_FReal_Nexttoward(ref eltres, ref x, ref y);
            return eltres;
        }
    }
}
