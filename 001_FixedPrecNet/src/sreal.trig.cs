/*
 * Provides trigonometric functions on single-precision floats by calling routines exported from a
 * native library through P/Invoke. Each float overload starts a result variable at zero, passes it
 * and the argument by reference to its native routine, and returns what the routine leaves in the
 * result. The dynamic overloads convert their argument with sreal.t and forward it to the method
 * of the same name, so every path ends in a native call.
 */
using System.Runtime.InteropServices;
// SReal Functions

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Both ref float parameters marshal as pointers to float, and Cdecl has to match how the
        /// native routines were built.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Sec(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Cot(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SinPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_CosPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_TanPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_CscPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_SecPi(ref float res, ref float x);

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_CotPi(ref float res, ref float x);
        /// <summary>
        /// Because x is dynamic, the call to t and then to csc are bound at run time, so the csc
        /// overload is picked from the runtime type that t returns.
        /// </summary>
        public static float csc(dynamic x)
        {
            return sreal.csc(sreal.t(x));
        }

        public static float sec(float x)
        {
            // A ref argument must be definitely assigned, so res gets zero first; the value
            // returned is whatever the native routine writes into it.
            float res = 0.0F;
            // x is this method's own copy of the argument, so any write the native routine makes
            // to it never reaches the caller.
            Lib_SReal_Sec(ref res, ref x);
            return res;
        }
        public static float sec(dynamic x)
        {
            return sreal.sec(sreal.t(x));
        }

        public static float cot(float x)
        {
            float res = 0.0F;
            Lib_SReal_Cot(ref res, ref x);
            return res;
        }
        public static float cot(dynamic x)
        {
            return sreal.cot(sreal.t(x));
        }

        public static float sinpi(float x)
        {
            float res = 0.0F;
            Lib_SReal_SinPi(ref res, ref x);
            return res;
        }

        /// <summary>
        /// Same forwarding as csc: the sinpi overload used is chosen at run time from the result of
        /// t.
        /// </summary>
        public static float sinpi(dynamic x)
        {
            return sreal.sinpi(sreal.t(x));
        }

        public static float cospi(float x)
        {
            float res = 0.0F;
            Lib_SReal_CosPi(ref res, ref x);
            return res;
        }

        public static float cospi(dynamic x)
        {
            return sreal.cospi(sreal.t(x));
        }

        public static float tanpi(float x)
        {
            float res = 0.0F;
            Lib_SReal_TanPi(ref res, ref x);
            return res;
        }

        public static float tanpi(dynamic x)
        {
            return sreal.tanpi(sreal.t(x));
        }

        public static float cscpi(float x)
        {
            float res = 0.0F;
            Lib_SReal_CscPi(ref res, ref x);
            return res;
        }

        public static float cscpi(dynamic x)
        {
            return sreal.cscpi(sreal.t(x));
        }

        public static float secpi(float x)
        {
            float res = 0.0F;
            Lib_SReal_SecPi(ref res, ref x);
            return res;
        }

        public static float secpi(dynamic x)
        {
            return sreal.secpi(sreal.t(x));
        }

        public static float cotpi(float x)
        {
            float res = 0.0F;
            // As in sec, res holds the native routine's output and x is a local copy.
            Lib_SReal_CotPi(ref res, ref x);
            return res;
        }
    }
}
