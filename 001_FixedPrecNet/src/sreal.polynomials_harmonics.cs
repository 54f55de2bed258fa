/*
 * Evaluates orthogonal polynomials, Zernike radial polynomials and spherical harmonics in single
 * precision, and builds an arcsine distribution. Overloads taking dynamic convert each argument
 * with t and forward to the typed overloads. Internal wrappers pass their inputs by ref to native
 * routines and return the value written into a local.
 */
using System;
using N = System.Single;
using C = System.Single;

namespace FixedPrecNet
{
    public partial class sreal
    {
        //Orthogonal Polynomials
        /// <summary>
        /// Gegenbauer polynomial (also called <b>Ultraspherical</b> polynomial)
        /// </summary>
        public static N gegenbauer_c(int n, dynamic lambda1, dynamic x) { return gegenbauer_c(n, t(lambda1), t(x)); }

        internal static C jacobi_p_(int n, C alpha, C beta, C x) { N a = 0; Lib_SReal_Jacobi(ref a, n, ref alpha, ref beta, ref x); return a; }
        /// <summary>
        /// Jacobi polynomial
        /// </summary>
        public static N jacobi_p(int n, dynamic alpha, dynamic beta, dynamic x) { return jacobi_p(n, t(alpha), t(beta), t(x)); }
        /// <summary>
        /// A non-integer degree yields nan; an integral n is rounded by lrint to an int degree.
        /// </summary>
        public static N jacobi_p(N n, N alpha, N beta, N x) { if (!isinteger(n)) return nan; return jacobi_p_(lrint(n), alpha, beta, x); }
        /// <summary>
        /// Zernike polynomial
        /// </summary>
        public static N zernike_r(N n, N m, N r)
        {
            if (!isinteger(n)) return nan;
            if (!isinteger(m)) return nan;
            // Orders outside 0 ≤ m ≤ n give zero, not nan.
            if ((n < m || m < 0)) return zero;
            if (((n - m) % 2 != 0)) return zero;
            if ((r < 0)) return zero;
            // Uses r^m times the Jacobi polynomial P_k^(0,m)(2r²−1) with k=(n−m)/2, which is whole
            // because n−m is even. The map 2r²−1 takes r in [0,1] onto [−1,1]. For n=3 and m=1,
            // this gives r·P_1^(0,1)(2r²−1).
            return (pow(r, m) * jacobi_p((n - m) / 2, 0, m, 2 * r * r - 1));
        }
        public static N zernike_r(dynamic n, dynamic m, dynamic r) { return zernike_r(t(n), t(m), t(r)); }

        internal static N spherical_harmonic_r(int n, int m, N theta, N phi) { N a = 0; Lib_SReal_SphericalHarmonicR(ref a, n, m, ref theta, ref phi); return a; }
        internal static N spherical_harmonic_i(int n, int m, N theta, N phi) { N a = 0; Lib_SReal_SphericalHarmonicI(ref a, n, m, ref theta, ref phi); return a; }
        /// <summary>
        /// Spherical harmonic
        /// </summary>
        public static SingleC spherical_y(N n, N m, N theta, N phi) { return scplx.t(spherical_harmonic_r(lrint(n), lrint(m), theta, phi), spherical_harmonic_i(lrint(n), lrint(m), theta, phi)); }
        public static SingleC spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi) { return spherical_y(t(n), t(m), t(theta), t(phi)); }

        //SRealDist

        /// <summary>
        /// Arcsine distribution.
        /// (int on [a,b] : 1/pi * 1/sqrt((b-x)(x-a)) dx, mean = (a+b)/2, var = (b-a)^2/8)
        /// </summary>
        /// <returns>Distribution with PDF, CDF, invCDF, E, Var</returns>
        public static ArcsineDistClass dist_arcsine(N a, N b) { return new ArcsineDistClass(a, b); }
    }
}
