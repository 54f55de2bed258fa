/*
 * Evaluates Chebyshev, Gegenbauer, Jacobi, Legendre and Zernike radial polynomials and spherical
 * harmonics in double precision. Most methods zero a result and let a Lib_FReal_* routine fill it
 * through ref. Chebyshev V and W are built from T and U by a half-angle substitution, and for
 * negative x they call each other with a parity sign. Zernike radial values reduce to a Jacobi
 * polynomial. Dynamic overloads pass each argument through t and cast it to dynamic, so the target
 * overload is chosen at run time.
 */
namespace FixedPrecNet
{
    using System.Numerics;

    public partial class dreal
    {
        public static double exp_integral_en(int n, dynamic x)
        {
            // Overload binding happens at run time on the type that t returns.
            return exp_integral_en(n, (dynamic)(t(x)));
        }

        public static double chebyshev_t(int n, double x)
        {
            // The native routine writes the value into res through ref; the zero is only an
            // initial value.
            double res = 0;
            Lib_FReal_ChebyshevT(ref res, n, ref x);
            return res;
        }
        public static double chebyshev_u(int n, double x)
        {
            double res = 0;
            Lib_FReal_ChebyshevU(ref res, n, ref x);
            return res;
        }
        public static double chebyshev_v(int n, double x)
        {
            // Reflection: V_n(-x) = (-1)^n W_n(x), so ds is 1 for even n and -1 for odd n; e.g.
            // n=3, x=-0.5 returns -chebyshev_w(3, 0.5).
            if (x < 0.0) {
                int ds = -1;
                if (n % 2 == 0)
                    ds = 1;
                return ds * chebyshev_w(n, -x);
            } else {
                // Here x >= 0, so 1+x >= 1 and the division is finite; at x=1 the factor is 1 and
                // T is evaluated at 1.
                return sqrt(2.0 / (1.0 + x)) * chebyshev_t(2 * n + 1, sqrt((x + 1.0) / 2.0));
            }
        }
        public static double chebyshev_w(int n, double x)
        {
            if (x < 0.0) {
                int ds = -1;
                if (n % 2 == 0)
                    ds = 1;
                return ds * chebyshev_v(n, -x);
            } else {
                // W_n(x) = U_2n(sqrt((x+1)/2)), which is the same half-angle substitution used by
                // chebyshev_v.
                return chebyshev_u(2 * n, sqrt((x + 1.0) / 2.0));
            }

        }
        public static double gegenbauer_c(int n, double lambda1, double x)
        {
            double res = 0;
            Lib_FReal_Gegenbauer(ref res, n, ref lambda1, ref x);
            return res;
        }
        public static double gegenbauer_c(int n, dynamic lambda1, dynamic x)
        {
            return gegenbauer_c(n, (dynamic)(t(lambda1)), (dynamic)(t(x)));
        }
        /// <summary>
        /// Takes an int degree; the public jacobi_p checks that the degree is integral before
        /// converting it with lrint.
        /// </summary>
        static internal double jacobi_p_(int n, double alpha, double beta, double x)
        {
            double res = 0;
            Lib_FReal_Jacobi(ref res, n, ref alpha, ref beta, ref x);
            return res;
        }
        public static double jacobi_p(double n, double alpha, double beta, double x)
        {
            // A non-integral degree gives nan rather than a truncated degree.
            if (!isinteger(n))
                return nan;
            return jacobi_p_(lrint(n), alpha, beta, x);
        }
        public static double jacobi_p(dynamic n, dynamic alpha, dynamic beta, dynamic x)
        {
            return jacobi_p(t(n), (dynamic)(t(alpha)), (dynamic)(t(beta)), (dynamic)(t(x)));
        }
        public static double zernike_r(double n, double m, double r)
        {
            if (!isinteger(n))
                return nan;
            if (!isinteger(m))
                return nan;
            // Out-of-range orders, odd n-m and negative r all give zero, not nan.
            if (n < m || m < 0.0)
                return zero;
            if ((n - m) % 2 != 0.0)
                return zero;
            if (r < 0.0)
                return zero;
            // e.g. n=4, m=2: degree (4-2)/2 = 1, giving r^2 * P_1^(0,2)(2r^2-1).
            return pow(r, m) * jacobi_p((n - m) / 2.0, 0.0, m, 2.0 * r * r - 1.0);
        }
        public static double zernike_r(dynamic n, dynamic m, dynamic r)
        {
            return zernike_r(t(n), (dynamic)(t(m)), (dynamic)(t(r)));
        }
        public static double legendre_p(int n, double x)
        {
            double res = 0;
            Lib_FReal_LegendreP(ref res, n, ref x);
            return res;
        }
        public static double legendre_plm(int n, int m, double x)
        {
            double res = 0;
            Lib_FReal_LegendrePM(ref res, n, m, ref x);
            return res;
        }
        public static double legendre_q(int n, double x)
        {
            double res = 0;
            Lib_FReal_LegendreQ(ref res, n, ref x);
            return res;
        }
        static internal double spherical_harmonic_r(int n, int m, double theta, double phi)
        {
            double res = 0;
            Lib_FReal_SphericalHarmonicR(ref res, n, m, ref theta, ref phi);
            return res;
        }
        static internal double spherical_harmonic_i(int n, int m, double theta, double phi)
        {
            double res = 0;
            Lib_FReal_SphericalHarmonicI(ref res, n, m, ref theta, ref phi);
            return res;
        }
        public static Complex spherical_y(double n, double m, double theta, double phi)
        {
            // Real and imaginary parts come from two separate native calls that use the same
            // orders after lrint.
            return dcplx.t(spherical_harmonic_r(lrint(n), lrint(m), theta, phi), spherical_harmonic_i(lrint(n), lrint(m), theta, phi));
        }
    }
}
