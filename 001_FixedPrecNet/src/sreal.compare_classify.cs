/*
 * Wraps single-precision float helpers for sreal, sending max, sign-bit and classification tests
 * to a native Cdecl library and deriving the rest in managed code. Each native call takes its
 * arguments by ref, so the callee receives pointers, and fmax writes its answer into a slot the
 * caller supplies. The dynamic overloads pass each argument through t and forward to the float
 * overload, so they share its results.
 */
using System.Runtime.InteropServices;
namespace FixedPrecNet
{
    public partial class sreal
    {
        #region Native

        /// <summary>
        /// The result comes back through res rather than as a return value, so callers must supply
        /// a writable variable.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Fmax(ref float res, ref float x, ref float y);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Signbit(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Finite(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isinf(ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Isposinf(ref float x);
        #endregion

        public static float fma(dynamic x, dynamic y, dynamic z)
        {
            return fma(t(x), t(y), t(z));
        }

        public static float fmax(float x, float y)
        {
            // Initialised only because a ref argument must be definitely assigned before the call;
            // the native side overwrites it.
            float res = 0;
            Lib_SReal_Fmax(ref res, ref x, ref y);
            return res;
        }

        public static float fmax(dynamic x, dynamic y)
        {
            return fmax(t(x), t(y));
        }


        public static float fmin(float x, float y)
        {
            // Takes the minimum as the negated maximum of the negated inputs: for x=2, y=5,
            // fmax(-2,-5) is -2, which negates to 2.
            return -fmax(-x, -y);
        }


        public static float fmin(dynamic x, dynamic y)
        {
            return fmin(t(x), t(y));
        }

        public static float zero
        {
            get { return 0; }
        }

        public static float negzero
        {
            // Equal to zero under ==, differing only in the sign bit, which signbit can observe.
            get { return -0f; }
        }

        public static float one
        {
            get { return 1; }
        }

        public static SingleC onej
        {
            get { return scplx.t(0, 1); }
        }

        public static float inf
        {
            get { return float.PositiveInfinity; }
        }

        public static float neginf
        {
            get { return float.NegativeInfinity; }
        }

        public static float nan
        {
            get { return float.NaN; }
        }

        public static int signbit(float x)
        {
            return Lib_SReal_Signbit(ref x);
        }

        public static int signbit(dynamic x)
        {
            return signbit(t(x));
        }


        public static bool isfinite(float x)
        {
            // The native routine returns a C-style int, so any nonzero value maps to true; isinf
            // and isposinf follow the same rule.
            return Lib_SReal_Finite(ref x) != 0;
        }

        public static bool isfinite(dynamic x)
        {
            return isfinite(t(x));
        }


        public static bool isinf(float x)
        {
            return Lib_SReal_Isinf(ref x) != 0;
        }

        public static bool isinf(dynamic x)
        {
            return isinf(t(x));
        }


        public static bool isposinf(float x)
        {
            return Lib_SReal_Isposinf(ref x) != 0;
        }
    }
}
