/*
 * Wraps native Bessel routines as static members of the partial dreal class. Each double overload
 * passes a zero-initialised result and its arguments by reference to a native function and returns
 * the value that function wrote. The dynamic overloads only convert their arguments and forward to
 * the double overloads. For I, I-prime and K, the scaled flag multiplies the native result by an
 * exponential factor.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class dreal
    {

        public static double bessel_yv(dynamic nu, dynamic x, bool scaled = false) => bessel_yv(t(nu), t(x), scaled);

        public static double bessel_jv_prime(double v, double x, bool scaled = false)
        {
            // The result starts at zero and is overwritten by the native call through its ref
            // parameter.
            double res = default;
            Lib_FReal_BesselJPrime(ref res, ref v, ref x);
            return res;
        }
        public static double bessel_jv_prime(dynamic nu, dynamic x, bool scaled = false) => bessel_jv_prime(t(nu), t(x), scaled);

        public static double bessel_yv_prime(double v, double x, bool scaled = false)
        {
            double res = default;
            Lib_FReal_BesselYPrime(ref res, ref v, ref x);
            return res;
        }
        public static double bessel_yv_prime(dynamic nu, dynamic x, bool scaled = false) => bessel_yv_prime(t(nu), t(x), scaled);

        public static double bessel_jv_zero(double x, int m)
        {
            double res = default;
            Lib_FReal_BesselJZero(ref res, ref x, m);
            return res;
        }
        public static double bessel_yv_zero(double x, int m)
        {
            double res = default;
            Lib_FReal_BesselYZero(ref res, ref x, m);
            return res;
        }
        // Spherical Bessel function zeros: derived from them by mathematical formula
        public static double sph_bessel_jn_zero(int n, int m) => bessel_jv_zero(n + 0.5, m);
        /// <summary>
        /// Both spherical helpers shift the order by one half, so n = 1 searches zeros of order
        /// 1.5.
        /// </summary>
        public static double sph_bessel_yn_zero(int n, int m) => bessel_yv_zero(n + 0.5, m);

        public static double bessel_iv(double v, double x, bool scaled = false)
        {
            double res = default;
            Lib_FReal_BesselI(ref res, ref v, ref x);
            // Scaling uses the absolute value of x, so x = -2 and x = 2 both multiply the result
            // by exp(-2).
            if (scaled) res *= exp(-System.Math.Abs(x));
            return res;
        }
        public static double bessel_iv(dynamic nu, dynamic x, bool scaled = false) =>
            bessel_iv(t(nu), t(x), scaled);
        public static double bessel_kv(double v, double x, bool scaled = false)
        {
            double res = default;
            Lib_FReal_BesselK(ref res, ref v, ref x);
            // Unlike I, the factor here is exp(x) with no absolute value, so x = 1 multiplies the
            // result by e.
            if (scaled) res *= exp(x);
            return res;
        }
        public static double bessel_kv(dynamic nu, dynamic x, bool scaled = false) =>
            bessel_kv(t(nu), t(x), scaled);

        public static double bessel_iv_prime(double v, double x, bool scaled = false)
        {
            double res = default;
            Lib_FReal_BesselIPrime(ref res, ref v, ref x);
            // The derivative gets the same exp(-|x|) factor as bessel_iv.
            if (scaled) res *= exp(-System.Math.Abs(x));
            return res;
        }
    }
}
