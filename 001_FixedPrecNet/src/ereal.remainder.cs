/*
 * Wraps native Lib_XReal routines for Extended values: each typed method allocates a new Extended,
 * passes its mpPtr as the output alongside the operands' pointers, and returns it, while the
 * dynamic overloads first convert their arguments with t.
 */
using System;

namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// The exponent goes through t and then lround, giving the integer form the typed overload
        /// takes.
        /// </summary>
        public static Extended scalbln(dynamic x, dynamic e) => scalbln(t(x), lround(t(e)));

        public static Extended fdim(Extended x, Extended y)
        {
            Extended r = new Extended();
            Lib_XReal_Fdim(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }

        public static Extended fdim(dynamic x, dynamic y) => fdim(t(x), t(y));

        public static Tuple<Extended, Extended> modf(Extended x)
        {
            Extended integral = new Extended(), fraction = new Extended();
            // The fraction pointer is passed first and the integral pointer third, and the tuple
            // returns them as (integral, fraction).
            Lib_XReal_Modf(fraction.mpPtr, x.mpPtr, integral.mpPtr);
            return new Tuple<Extended, Extended>(integral, fraction);
        }

        public static Tuple<Extended, Extended> modf(dynamic x) => modf(t(x));

        public static Extended fmod(Extended x, Extended y)
        {
            Extended r = new Extended();
            Lib_XReal_Fmod(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }

        public static Extended fmod(dynamic x, dynamic y) => fmod(t(x), t(y));

        public static Extended remainder(Extended x, Extended y)
        {
            Extended r = new Extended();
            Lib_XReal_Remainder(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
        public static Extended remainder(dynamic x, dynamic y) => remainder(t(x), t(y));

        public static Tuple<Extended, int> remquo(Extended x, Extended y)
        {
            Extended r = new Extended();
            // e must be assigned before it can be passed by ref; the native call writes the
            // integer that becomes Item2.
            int e = 0;
            Lib_XReal_Remquo(r.mpPtr, x.mpPtr, y.mpPtr, ref e);
            return new Tuple<Extended, int>(r, e);
        }
    }
}
