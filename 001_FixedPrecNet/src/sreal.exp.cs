/*
 * Exponential-family functions on float values: each float overload hands a zeroed result slot and
 * its argument by reference to a matching Lib_SReal routine, then returns whatever that routine
 * wrote. Each dynamic overload passes its argument through t and forwards the result to the
 * same-named overload. The complex forms expj and expjpi are built as a real part plus onej times
 * an imaginary part.
 */
using System.Numerics;

namespace FixedPrecNet
{
    public partial class sreal
    {
        public static float root_si(dynamic x, int k)
        {
            return root_si(t(x), k);
        }

        public static float exp(float x)
        {
            float res = (float)0.0;
            // If the routine leaves res unchanged, the caller gets 0.0.
            Lib_SReal_Exp(ref res, ref x);
            return res;
        }
        public static float exp(dynamic x)
        {
            return exp(t(x));
        }

        public static SingleC expj(float x)
        {
            // This is Euler's formula, so x = 0 gives 1 + 0j.
            return (SingleC)cos(x) + onej * sin(x);
        }
        public static SingleC expj(dynamic x)
        {
            return expj(t(x));
        }

        public static SingleC expjpi(float x)
        {
            // This is built like expj, but cospi and sinpi supply the two parts.
            return (SingleC)cospi(x) + onej * sinpi(x);
        }
        public static SingleC expjpi(dynamic x)
        {
            return expjpi(t(x));
        }

        public static float exp2(float x)
        {
            float res = (float)0.0;
            Lib_SReal_Exp2(ref res, ref x);
            return res;
        }
        public static float exp2(dynamic x)
        {
            return exp2(t(x));
        }

        public static float exp10(float x)
        {
            float res = (float)0.0;
            Lib_SReal_Exp10(ref res, ref x);
            return res;
        }
        public static float exp10(dynamic x)
        {
            return exp10(t(x));
        }

        public static float expm1(float x)
        {
            float res = (float)0.0;
            Lib_SReal_Expm1(ref res, ref x);
            return res;
        }
        public static float expm1(dynamic x)
        {
            return expm1(t(x));
        }

        public static float exp2m1(float x)
        {
            float res = (float)0.0;
            Lib_SReal_Exp2m1(ref res, ref x);
            return res;
        }
        public static float exp2m1(dynamic x)
        {
            return exp2m1(t(x));
        }

        public static float exp10m1(float x)
        {
            float res = (float)0.0;
            Lib_SReal_Exp10m1(ref res, ref x);
            return res;
        }
    }
}
