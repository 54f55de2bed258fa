using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class sreal
    {
        #region Special functions dll
        /// <summary>
        /// The native entry points write their result through the first pointer and read nu and x
        /// through the other two. All three are single-precision floats passed by reference with
        /// the Cdecl convention.
        /// </summary>
        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselK(
            ref float res,
            ref float nu,
            ref float x
        );

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselJPrime(
            ref float res,
            ref float nu,
            ref float x
        );

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselYPrime(
            ref float res,
            ref float nu,
            ref float x
        );

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselIPrime(
            ref float res,
            ref float nu,
            ref float x
        );

        [DllImport("FixedPrecGCC64K8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_BesselKPrime(
            ref float res,
            ref float nu,
            ref float x
        );
        #endregion

        #region Special functions : bessel
        /// <summary>
        /// Modified Bessel function of the first kind.
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function.</param>
        /// <param name="x">Argument of the modified Bessel function.</param>
        /// <param name="scaled">If <c>True</c>, return "scaled" Bessel function where the factor e^(-x) is removed.</param>
        public static float bessel_iv(
            dynamic nu,
            dynamic x,
            bool scaled = false
        ) =>
            bessel_iv(t(nu), t(x), scaled);

        /// <summary>
        /// Modified Bessel function of the second kind.
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function.</param>
        /// <param name="x">Argument of the modified Bessel function.</param>
        /// <param name="scaled">If <c>True</c>, return "scaled" Bessel function where the factor e^(-x) is removed.</param>
        public static float bessel_kv(
            float nu,
            float x,
            bool scaled = false
        )
        {
            // The ref argument requires a definitely assigned local, and the native call
            // overwrites this zero.
            float res = 0.0f;
            Lib_SReal_BesselK(ref res, ref nu, ref x);
            // Only the final value is rescaled, by e^x after the native call. For example, at x =
            // 2 the raw result is multiplied by about 7.389.
            if (scaled) res *= exp(x);
            return res;
        }

        /// <summary>
        /// This overload converts both arguments with t, then forwards them together with scaled to
        /// the float overload.
        /// </summary>
        public static float bessel_kv(
            dynamic nu,
            dynamic x,
            bool scaled = false
        ) =>
            bessel_kv(t(nu), t(x), scaled);

        /// <summary>
        /// Derivative of the Bessel function of the first kind.
        /// </summary>
        /// <param name="nu">Order of the Bessel function.</param>
        /// <param name="x">Argument of the Bessel function.</param>
        /// <param name="scaled">Not used.</param>
        public static float bessel_jv_prime(
            float nu,
            float x,
            bool scaled = false
        )
        {
            // The scaled flag is accepted for a uniform signature but never read, so the result is
            // always the unscaled derivative.
            float res = 0.0f;
            Lib_SReal_BesselJPrime(ref res, ref nu, ref x);
            return res;
        }

        /// <summary>
        /// Derivative of the Bessel function of the first kind.
        /// </summary>
        /// <param name="nu">Order of the Bessel function.</param>
        /// <param name="x">Argument of the Bessel function.</param>
        /// <param name="scaled">Not used.</param>
        public static float bessel_jv_prime(
            dynamic nu,
            dynamic x,
            bool scaled = false
        ) =>
            bessel_jv_prime(t(nu), t(x), scaled);

        /// <summary>
        /// Derivative of the Bessel function of the second kind.
        /// </summary>
        /// <param name="nu">Order of the Bessel function.</param>
        /// <param name="x">Argument of the Bessel function.</param>
        /// <param name="scaled">Not used.</param>
        public static float bessel_yv_prime(
            float nu,
            float x,
            bool scaled = false
        )
        {
            // As in bessel_jv_prime, the scaled flag is ignored here.
            float res = 0.0f;
            Lib_SReal_BesselYPrime(ref res, ref nu, ref x);
            return res;
        }

        /// <summary>
        /// Derivative of the Bessel function of the second kind.
        /// </summary>
        /// <param name="nu">Order of the Bessel function.</param>
        /// <param name="x">Argument of the Bessel function.</param>
        /// <param name="scaled">Not used.</param>
        public static float bessel_yv_prime(
            dynamic nu,
            dynamic x,
            bool scaled = false
        ) =>
            bessel_yv_prime(t(nu), t(x), scaled);

        /// <summary>
        /// Derivative of the modified Bessel function of the first kind.
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function.</param>
        /// <param name="x">Argument of the modified Bessel function.</param>
        /// <param name="scaled">If <c>True</c>, return "scaled" Bessel function where the factor e^(|x|) is removed.</param>
        public static float bessel_iv_prime(
            float nu,
            float x,
            bool scaled = false
        )
        {
            float res = 0.0f;
            Lib_SReal_BesselIPrime(ref res, ref nu, ref x);
            // The factor uses |x|, so negative arguments are damped as well. At x = -3 and x = 3
            // alike, the result is multiplied by e^-3, about 0.0498.
            if (scaled) res *= exp(-abs(x));
            return res;
        }

        /// <summary>
        /// Derivative of the modified Bessel function of the first kind.
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function.</param>
        /// <param name="x">Argument of the modified Bessel function.</param>
        /// <param name="scaled">If <c>True</c>, return "scaled" Bessel function where the factor e^(|x|) is removed.</param>
        public static float bessel_iv_prime(
            dynamic nu,
            dynamic x,
            bool scaled = false
        ) =>
            bessel_iv_prime(t(nu), t(x), scaled);

        /// <summary>
        /// Derivative of the modified Bessel function of the second kind.
        /// </summary>
        /// <param name="nu">Order of the modified Bessel function.</param>
        /// <param name="x">Argument of the modified Bessel function.</param>
        /// <param name="scaled">If <c>True</c>, return "scaled" Bessel function where the factor e^(-x) is removed.</param>
        public static float bessel_kv_prime(
            float nu,
            float x,
            bool scaled = false
        )
        {
            float res = 0.0f;
            Lib_SReal_BesselKPrime(ref res, ref nu, ref x);
            // Scaling mirrors bessel_kv: the derivative is multiplied by e^x after the native
            // call, so at x = 1 the factor is about 2.718.
            if (scaled) res *= exp(x);
            return res;
        }
        #endregion
    }
}
