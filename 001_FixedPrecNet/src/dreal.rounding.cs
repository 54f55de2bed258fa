/*
 * Rounding, sign-copy and exponent helpers for double values. Most helpers pass their arguments by
 * ref to a Lib_FReal_* routine, which writes the result into a zeroed local that is then returned.
 * lround and llround instead return the routine's value directly. Each dynamic overload passes its
 * arguments through t and forwards to the matching double overload.
 */
using System;

namespace FixedPrecNet
{
    public partial class dreal
    {
        public static double ceil(dynamic x) => ceil(t(x));

        public static double floor(double x)
        {
            // y starts at 0 and is overwritten through its ref slot; ref x refers to the parameter
            // copy, so the caller's variable is never touched.
            double y = 0;
            Lib_FReal_Floor(ref y, ref x);
            return y;
        }
        public static double floor(dynamic x) => floor(t(x));

        public static double trunc(double x)
        {
            double y = 0;
            Lib_FReal_Trunc(ref y, ref x);
            return y;
        }
        public static double trunc(dynamic x) => trunc(t(x));

        public static double round(double x)
        {
            double y = 0;
            Lib_FReal_Round(ref y, ref x);
            return y;
        }
        public static double round(dynamic x) => round(t(x));
        
        public static int lround(double x) => Lib_FReal_Lround(ref x);
        public static int lround(dynamic x) => lround(t(x));
        
        public static long llround(double x) => Lib_FReal_Llround(ref x);
        public static long llround(dynamic x) => llround(t(x));
        
        public static double copysign(double x, double y)
        {
            double z = 0;
            Lib_FReal_Copysign(ref z, ref x, ref y);
            return z;
        }
        public static double copysign(dynamic x, dynamic y) => copysign(t(x), t(y));

        public static Tuple<double, int> frexp(double x)
        {
            double y = 0;
            int exp = 0;
            // The routine fills both y and exp, which become Item1 and Item2 of the tuple.
            Lib_FReal_Frexp(ref y, ref x, ref exp);
            return new Tuple<double, int>(y, exp);
        }
        public static Tuple<double, int> frexp(dynamic x) => frexp(t(x));

        public static double logb(double x)
        {
            double y = 0;
            Lib_FReal_Logb(ref y, ref x);
            return y;
        }
    }
}
