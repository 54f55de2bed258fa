/*
 * Exposes float classification, integer-range checks and rounding as static methods that forward
 * to native Lib_SReal_ routines. Each float overload passes its argument by ref. Predicates turn
 * the native int result into a bool, and each rounding call returns a local float it hands over by
 * ref. Each Object overload passes its argument through t as a dynamic value, so the same-named
 * overload is chosen at runtime from the type t returns.
 */
using System;

namespace FixedPrecNet
{
    public partial class sreal
    {
        public static bool isnormal(Object x)
        {
            return isnormal(t((dynamic)x));
        }
        public static bool isunordered(float x, float y)
        {
            return Lib_SReal_Isunordered(ref x, ref y) != 0;
        }
        public static bool isunordered(Object x, Object y)
        {
            return isunordered(t((dynamic)x), t((dynamic)y));
        }

        public static bool fitsint32(float x)
        {
            // Any nonzero native return counts as true, so 1 and -1 both give true.
            return Lib_SReal_FitsInt32(ref x) != 0;
        }
        public static bool fitsint32(Object x)
        {
            return fitsint32(t((dynamic)x));
        }
        public static bool fitsint64(float x)
        {
            return Lib_SReal_FitsInt64(ref x) != 0;
        }
        public static bool fitsint64(Object x)
        {
            return fitsint64(t((dynamic)x));
        }

        public static float nearbyint(float x)
        {
            float f = 0.0f;
            // f is the output slot, and the method returns whatever f holds after the call.
            Lib_SReal_Nearbyint(ref f, ref x);
            return f;
        }
        public static float nearbyint(Object x)
        {
            return nearbyint(t((dynamic)x));
        }
        public static float rint(float x)
        {
            float f = 0.0f;
            Lib_SReal_Rint(ref f, ref x);
            return f;
        }
        public static float rint(Object x)
        {
            return rint(t((dynamic)x));
        }
        public static int lrint(float x)
        {
            // The native int is returned unchanged with no range check here, and fitsint32 is the
            // separate test a caller can run first.
            return Lib_SReal_Lrint(ref x);
        }
        public static int lrint(Object x)
        {
            return lrint(t((dynamic)x));
        }
        public static long llrint(float x)
        {
            return Lib_SReal_Llrint(ref x);
        }
        public static long llrint(Object x)
        {
            return llrint(t((dynamic)x));
        }
        public static float ceil(float x)
        {
            float f = 0.0f;
            Lib_SReal_Ceil(ref f, ref x);
            return f;
        }
    }
}
