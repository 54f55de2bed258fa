/*
 * Evaluates reverse Bessel polynomials and derivatives of spherical Bessel functions in Extended
 * precision. The derivative methods convert their arguments to qreal, evaluate there and convert
 * the result back with t. Each dynamic overload converts its arguments with t and forwards to its
 * Extended counterpart.
 */
using System;
using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended besselpoly(dynamic n, dynamic x, bool scaled = false) => besselpoly(t(n), t(x), scaled);
        internal static Extended besseltheta_(int n, Extended x)
        {
            // Negative orders fold to |n|-1, so n=-1 uses the order-0 polynomial and n=-3 the
            // order-2 one.
            if (n < 0) n = Math.Abs(n) - 1;
            if (n == 0) return t(1);
            else if (n == 1) return x + 1;
            else
            {
                Extended[] p = new Extended[n + 2];
                p[0] = t(1); p[1] = x + 1;
                for (int k = 2; k <= n; ++k)
                {
                    // Three-term recurrence from p0=1 and p1=x+1; for n=2 it gives 3(x+1)+x^2 =
                    // x^2+3x+3.
                    p[k] = (2 * k - 1) * p[k - 1] + (x * x) * p[k - 2];
                }
                return p[n];
            }
        }
        public static Extended besseltheta(Extended n, Extended x, bool scaled = false)
        {
            if (!isinteger(n)) return nan;
            else if (x == 0 && n < 0) return nan;
            else if (abs(x) < .01 && n >= 0) return besseltheta_(lrint(n), x);
            else if (n < 0) return pow(x, n) * besselpoly(n, 1 / x);
            else { var y = sph_bessel_kn(n, x); y *= pow(x, n + 1) * exp(x) * 2 / pi; return y; }
        }
        public static Extended besseltheta(dynamic n, dynamic x, bool scaled = false) => besseltheta(t(n), t(x), scaled);
        /// <summary>
        /// Evaluated in qreal and rounded back to Extended.
        /// </summary>
        public static Extended sph_bessel_jn_prime(Extended n, Extended x, bool scaled = false) { return t(qreal.sph_bessel_jn_prime(qreal.t(n), qreal.t(x), scaled)); }
        public static Extended sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_jn_prime(t(n), t(x), scaled);
        public static Extended sph_bessel_yn_prime(Extended n, Extended x, bool scaled = false) { return t(qreal.sph_bessel_yn_prime(qreal.t(n), qreal.t(x), scaled)); }
        public static Extended sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_yn_prime(t(n), t(x), scaled);
        public static Extended sph_bessel_in_prime(Extended n, Extended x, bool scaled = false) { return t(qreal.sph_bessel_in_prime(qreal.t(n), qreal.t(x), scaled)); }
        public static Extended sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false) => sph_bessel_in_prime(t(n), t(x), scaled);
        public static Extended sph_bessel_kn_prime(Extended n, Extended x, bool scaled = false) { return t(qreal.sph_bessel_kn_prime(qreal.t(n), qreal.t(x), scaled)); }
    }
}
