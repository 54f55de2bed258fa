/*
 * Exposes single-precision math functions by calling native routines in a Cdecl library. Each
 * typed method zeroes a local result, passes it and its arguments by reference, and returns
 * whatever the native call wrote into it. Each dynamic overload passes its arguments through t,
 * forwards them to the matching method and casts the result back to float.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    using float128_t = Decimal;
    using int32_t = Int32;
    using real = Single;

    public partial class sreal
    {
        #region Library Calls
        #region float32_t

        #region 2 ARGUMENT FUNCTIONS

        /// <summary>
        /// Every argument goes by ref, so the native side gets pointers. Here res is the output
        /// slot, and x, y and z point at the wrapper's own by-value parameters, so the caller's
        /// variables stay unchanged.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_EllipticRG", ExactSpelling = true)]
        static internal extern void Lib_SReal_EllipticRG(ref real res, ref real x, ref real y, ref real z);

        [DllImport("FixedPrecGCC64K8.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_EllipticRJ", ExactSpelling = true)]
        static internal extern void Lib_SReal_EllipticRJ(ref real res, ref real x, ref real y, ref real z, ref real p);
        [DllImport("FixedPrecGCC64K8.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_JacobiTheta1", ExactSpelling = true)]
        static internal extern void Lib_SReal_JacobiTheta1(ref real res, ref real x, ref real q);
        [DllImport("FixedPrecGCC64K8.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_SReal_JacobiTheta2", ExactSpelling = true)]
        static internal extern void Lib_SReal_JacobiTheta2(ref real res, ref real x, ref real q);
        #endregion
        #endregion
        #endregion

        #region Math

        #region Elliptics
        
        public static real elliptic_rd(dynamic x, dynamic y, dynamic z)
        {
            return (real)elliptic_rd(t(x), t(y), t(z));
        }

        public static real elliptic_rg(real x, real y, real z)
        {
            // If the native routine never writes res, the method returns this zero.
            real res = 0;

            Lib_SReal_EllipticRG(ref res, ref x, ref y, ref z);

            return res;
        }

        public static real elliptic_rg(dynamic x, dynamic y, dynamic z)
        {
            // Each argument goes through t first, so the overload picked at run time depends on
            // what t returns for it.
            return (real)elliptic_rg(t(x), t(y), t(z));
        }

        public static real elliptic_rj(real x, real y, real z, real p)
        {
            real res = 0;

            Lib_SReal_EllipticRJ(ref res, ref x, ref y, ref z, ref p);

            return res;
        }
        public static real elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic p)
        {
            return (real)elliptic_rj(t(x), t(y), t(z), t(p));
        }

        #endregion

        #region Jacobi Theta
        
        public static real jacobi_theta1(real x, real q)
        {
            real res = 0;

            Lib_SReal_JacobiTheta1(ref res, ref x, ref q);

            return res;
        }
        /// <summary>
        /// The cast makes the result float, whatever type the forwarded call gives back at run
        /// time.
        /// </summary>
        public static real jacobi_theta1(dynamic x, dynamic q)
        {
            return (real)jacobi_theta1(t(x), t(q));
        }

        public static real jacobi_theta2(real x, real q)
        {
            // This follows the same pattern as jacobi_theta1: the native routine fills res through
            // its reference, and the zero stays if nothing is written.
            real res = 0;

            Lib_SReal_JacobiTheta2(ref res, ref x, ref q);

            return res;
        }

		#endregion
		#endregion
	}
}
