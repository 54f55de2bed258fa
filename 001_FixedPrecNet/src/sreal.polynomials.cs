using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        /// <summary>
        /// Each native entry writes its result through the first pointer and reads its real
        /// arguments through pointers, so every float crosses as ref.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_ChebyshevU", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_ChebyshevU(ref Single res, Int32 n, ref Single x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_LegendreP", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LegendreP(ref Single res, Int32 n, ref Single x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_LegendreQ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LegendreQ(ref Single res, Int32 n, ref Single x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_LegendrePM", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_LegendrePM(ref Single res, Int32 n, Int32 m, ref Single x);
        [DllImport("FixedPrecGCC64K8.dll", EntryPoint = "Lib_SReal_Gegenbauer", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Gegenbauer(ref Single res, Int32 n, ref Single lambda1, ref Single x);


        public static Single chebyshev_t (Int32 n, dynamic y)
        { return (Single) chebyshev_t(n, t(y)); }
        /// <summary>
        ///     Calculate the Chebyshev polynomial of the second kind.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single chebyshev_u (Int32 n, Single x)
        {
            // A ref argument must be definitely assigned, so res starts at 0 before the native
            // call overwrites it. The x passed by ref is this method's own copy, so the caller's
            // variable is untouched.
            Single res = 0f;
            Lib_SReal_ChebyshevU(ref res, n, ref x);
            return res;
        }
        /// <summary>
        /// With a dynamic argument the call binds at runtime and yields dynamic, so the cast
        /// restores a Single result.
        /// </summary>
        public static Single chebyshev_u(Int32 n, dynamic y)
        { return (Single) chebyshev_u(n, t(y)); }
        /// <summary>
        ///     Calculate the Chebyshev polynomial of the third kind.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single chebyshev_v (Int32 n, Single x)
        {
            // For negative x this uses V_n(x) = (-1)^n W_n(-x). Since -x is then positive,
            // chebyshev_w takes its direct branch, so the mutual recursion stops after one step.
            // Otherwise V_n(x) = sqrt(2/(1+x)) T_(2n+1)(sqrt((x+1)/2)). For example, n=1, x=0.5
            // gives sqrt(0.75)·(4·0.75−3)=0, matching 2x−1.
            if (x < 0)
                return ((n % 2 == 0 ? 1: -1) * chebyshev_w(n,-x));
            else
                return sqrt (2f / (1f + x))*chebyshev_t (2*n + 1, sqrt ((x+1f)/2f));
        }
        public static Single chebyshev_v(Int32 n, dynamic y)
        { return (Single) chebyshev_v (n, t(y)); }
        /// <summary>
        ///     Calculate the Chebyshev polynomial of the fourth kind.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single chebyshev_w (Int32 n, Single x)
        {
            // Mirrors chebyshev_v: W_n(x) = (-1)^n V_n(-x) for negative x. Zero and positive x use
            // W_n(x) = U_(2n)(sqrt((x+1)/2)). For example, n=1, x=0.5 gives U_2 = 4·0.75−1 = 2,
            // matching 2x+1.
            if (x < 0)
                return ((n % 2 == 0 ? 1: -1) * chebyshev_v(n,-x));
            else
                return chebyshev_u (2*n, sqrt ((x+1f)/2f));
        }
        public static Single chebyshev_w(Int32 n, dynamic y)
        { return (Single) chebyshev_w (n, t(y)); }
        /// <summary>
        ///     Calculate the Legendre polynomial.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single legendre_p (Int32 n, Single x)
        {
            Single res = 0f;
            Lib_SReal_LegendreP(ref res, n, ref x);
            return res;
        }
        public static Single legendre_p(Int32 n, dynamic y)
        { return (Single) legendre_p (n, t(y)); }
        /// <summary>
        ///     Calculate the Legendre functions of the second kind.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single legendre_q (Int32 n, Single x)
        {
            Single res = 0f;
            Lib_SReal_LegendreQ(ref res, n, ref x);
            return res;
        }
        public static Single legendre_q(Int32 n, dynamic y)
        { return (Single) legendre_q (n, t(y)); }
        /// <summary>
        ///     Calculate the associated Legendre function.
        /// </summary>
        /// <param name="n">First integer order.</param>
        /// <param name="m">Second integer order.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single legendre_plm (Int32 n, Int32 m, Single x)
        {
            Single res = 0f;
            Lib_SReal_LegendrePM(ref res, n, m, ref x);
            return res;
        }
        public static Single legendre_plm(Int32 n, Int32 m, dynamic y)
        { return (Single) legendre_plm (n, m, t(y)); }
        /// <summary>
        ///     Calculate the Gegenbauer polynomial.
        /// </summary>
        /// <param name="n">Non-negative integer order.</param>
        /// <param name="lambda1">Real parameter λ.</param>
        /// <param name="x">Real value in the range [-1,1].</param>
        public static Single gegenbauer_c (Int32 n, Single lambda1, Single x)
        {
            Single res = 0f;
            Lib_SReal_Gegenbauer(ref res, n, ref lambda1, ref x);
            return res;
        }
    }
}
