#region Using Directives

using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;
#endregion

#pragma warning disable RCS1135 // Declare enum member with zero value (when enum has FlagsAttribute).

namespace FixedPrecNet {
  public partial class dreal {
    /// <summary>
    /// Arithmetic-Geometric Mean
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static double agm(double x, double y) {
      // The native routine writes its result through r. x and y are this method's own copies, so
      // nothing done to them through ref reaches the caller's variables. Every wrapper in this
      // class follows the same pattern.
      var r = 0d;
      Lib_FReal_Agm(ref r, ref x, ref y);
      return r;
    }
    public static double agm(dynamic x, dynamic y) => (double)agm(t(x), t(y));
    #region incomplete elliptic integral

    /// <summary>
    /// Carlson: Symmetric Elliptical Integral of 1st Kind
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <returns></returns>
    public static double elliptic_rf(double x, double y, double z) {
      var r = 0d;
      Lib_FReal_EllipticRF(ref r, ref x, ref y, ref z);
      return r;
    }
    /// <summary>
    /// Carlson: Symmetric Elliptical Integral of 2d Kind
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <returns></returns>
    public static double elliptic_rg(double x, double y, double z) {
      var r = 0d;
      Lib_FReal_EllipticRG(ref r, ref x, ref y, ref z);
      return r;
    }
    /// <summary>
    /// Carlson: Symmetric Elliptical Integral of 3d Kind
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <param name="p"></param>
    /// <returns></returns>
    public static double elliptic_rj(double x, double y, double z, double p) {
      var r = 0d;
      Lib_FReal_EllipticRJ(ref r, ref x, ref y, ref z, ref p);
      return r;
    }
    /// <summary>
    /// Carlson: Symmetric Elliptical Integral of 4th Kind
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    /// <returns></returns>
    public static double elliptic_rd(double x, double y, double z) {
      var r = 0d;
      Lib_FReal_EllipticRD(ref r, ref x, ref y, ref z);
      return r;
    }
    /// <summary>
    /// Carlson: Symmetric Elliptical Integral of 5th Kind
    /// </summary>
    /// <param name="a"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static double elliptic_rc(double a, double x) {
      var r = 0d;
      Lib_FReal_EllintRC(ref r, ref a, ref x);
      return r;
    }
    /// <summary>
    /// Complete Elliptical Integral of 1st Kind
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static double elliptic_k(double x) {
      var r = 0d;
      Lib_FReal_Ellint_1_K(ref r, ref x);
      return r;
    }
    /// <summary>
    /// Complete Elliptical Integral of 2d Kind
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
    public static double elliptic_e(double x) {
      var r = 0d;
      Lib_FReal_Ellint_2_K(ref r, ref x);
      return r;
    }
    /// <summary>
    /// Complete Elliptical Integral of 3d Kind
    /// </summary>
    /// <param name="n"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double elliptic_pi(double n, double k) {
      var r = 0d;
      // The native entry takes the modulus first and the characteristic second, the reverse of
      // this method's (n, k). Keep the swap when editing.
      Lib_FReal_Ellint3K(ref r, ref k, ref n);
      return r;
    }
    /// <summary>
    /// Incomplete Elliptical Integral of 1st Kind
    /// </summary>
    /// <param name="phi"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double elliptic_f(double phi, double k) {
      var r = 0d;
      // The native order is modulus then angle, the opposite of the public (phi, k).
      Lib_FReal_Ellint1F(ref r, ref k, ref phi);
      return r;
    }
    /// <summary>
    /// Incomplete Elliptical Integral of 2d Kind
    /// </summary>
    /// <param name="phi"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double elliptic_e_inc(double phi, double k) {
      var r = 0d;
      // As in elliptic_f, k is passed before phi.
      Lib_FReal_Ellint2F(ref r, ref k, ref phi);
      return r;
    }
    /// <summary>
    /// Incomplete Elliptical Integral of 3d Kind
    /// </summary>
    /// <param name="n"></param>
    /// <param name="phi"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double elliptic_pi_inc(double n, double phi, double k) {
      var r = 0d;
      // The native order is k, n, phi, which differs from the public (n, phi, k).
      Lib_FReal_Ellint3F(ref r, ref k, ref n, ref phi);
      return r;
    }
    #endregion
    #region Jacobi elliptic

    /// <summary>
    /// Jacobi variable sn
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_sn(double u, double k) {
      var r = 0d;
      // Every Jacobi wrapper below passes the modulus k before u, reversing the public parameter
      // order.
      Lib_FReal_JacobiSN(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable cn
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_cn(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiCN(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable dn
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_dn(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiDN(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable nc
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_nc(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiNC(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable sc
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_sc(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiSC(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable dc
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_dc(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiDC(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable nd
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_nd(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiND(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable sd
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_sd(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiSD(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable cd
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_cd(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiCD(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable ns
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_ns(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiNS(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable cs
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_cs(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiCS(ref r, ref k, ref u);
      return r;
    }
    /// <summary>
    /// Jacobi variable ds
    /// </summary>
    /// <param name="u"></param>
    /// <param name="k"></param>
    /// <returns></returns>
    public static double jacobi_ds(double u, double k) {
      var r = 0d;
      Lib_FReal_JacobiDS(ref r, ref k, ref u);
      return r;
    }
    #endregion

    #region Jacobi theta

    public static double jacobi_theta1(double x, double q) {
      var r = 0d;
      // The theta wrappers pass x and q in the public order, unlike the Jacobi wrappers above.
      Lib_FReal_JacobiTheta1(ref r, ref x, ref q);
      return r;
    }
    public static double jacobi_theta2(double x, double q) {
      var r = 0d;
      Lib_FReal_JacobiTheta2(ref r, ref x, ref q);
      return r;
    }
    public static double jacobi_theta3(double x, double q) {
      var r = 0d;
      Lib_FReal_JacobiTheta3(ref r, ref x, ref q);
      return r;
    }
    public static double jacobi_theta4(double x, double q) {
      var r = 0d;
      Lib_FReal_JacobiTheta4(ref r, ref x, ref q);
      return r;
    }
    #endregion

    #region Other special function

    public static double polygamma(int n, double x) {
      var r = 0d;
      // n is the only argument passed by value, and the order n, x matches the public parameters.
      Lib_FReal_Polygamma(ref r, n, ref x);
      return r;
    }
    public static double trigamma(double x) {
      var r = 0d;
      Lib_FReal_Trigamma(ref r, ref x);
      return r;
    }
    public static double digamma(double x) {
      var r = 0d;
      Lib_FReal_Digamma(ref r, ref x);
      return r;
    }
    public static double bernoulli(int n) {
      // B1 is returned as -1/2, the convention in which B1 is negative. It is the only odd index
      // with a nonzero value. Every other odd n returns 0, including negative odd n, where n % 2
      // is -1.
      if (n == 1) return -0.5;
      else if ((n % 2) != 0)
        return 0;
      var r = 0d;
      // The native routine is indexed by half of the even index. For example, n = 4 calls it with
      // 2 to get B4, and n = 0 calls it with 0 to get B0.
      Lib_FReal_BernoulliB2n(ref r, n / 2);
      return r;
    }
    public static double zeta(double x) {
      var r = 0d;
      Lib_FReal_Zeta(ref r, ref x);
      return r;
    }
    /// <summary>
    /// Confluent Hypergeometric Limit Function 0F1 ( ; b | x ) = ?F0(b;0;x)
    /// </summary>
    /// <param name="b"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static double hyperg_0f1(double b, double x) {
      var r = 0d;
      Lib_FReal_Hypergeo0F1(ref r, ref b, ref x);
      return r;
    }
    public static double hyperg_0f1(dynamic b, dynamic x) => (double)hyperg_0f1(t(b), t(x));

    /// <summary>
    /// Confluent Hypergeometric function 0F1rb(b|x) =1/?(b) *0F1(b|x)
    /// </summary>
    /// <param name="b"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public static double hyperg_0f1r(double b, double x) {
      // Gamma(b) has poles at b = 0, -1, -2, ..., so dividing by it is not possible there. This
      // branch uses the identity 0F1r(b; x) = x^(1-b) * 0F1(2-b; x) / Gamma(2-b) instead. For b =
      // -1 that gives x^2 * 0F1(3; x) / 2, since Gamma(3) = 2.
      if (oreal.isinteger(b) && b <= 0) {
        return pow(x, -b + 1) * hyperg_0f1(-b + 2, x) / gamma(-b + 2);
      }
      else {
        // Gamma has no zeros, so for all other b the regularized value is the plain quotient.
        return hyperg_0f1(b, x) / gamma(b);
      }
    }
    public static double hyperg_0f1r(dynamic b, dynamic x) => (double)hyperg_0f1r(t(b), t(x));
    #endregion
    #region Bessel function

    /// <summary>
    /// Bessel function of the first kind.
    /// </summary>
    /// <param name="v"></param>
    /// <param name="x"></param>
    /// <param name="scaled"></param>
    /// <returns>J_v(x) or exp(-|x.imag|)*J_v(x) if scaled==true</returns>
    public static double bessel_jv(double v, double x, bool scaled = false) {
      var r = 0d;
      Lib_FReal_BesselJ(ref r, ref v, ref x);
      return r;
    }
    public static double bessel_jv(dynamic nu, dynamic x, bool scaled = false) => (double)bessel_jv(t(nu), t(x), scaled);
    /// <summary>
    /// Bessel function of the second kind.
    /// </summary>
    /// <param name="v"></param>
    /// <param name="x"></param>
    /// <param name="scaled"></param>
    /// <returns>Y_v(x) or  exp(-|x.imag|)*Y_v(x) if scaled==true</returns>
    public static double bessel_yv(double v, double x, bool scaled = false) {
      var r = 0d;
      Lib_FReal_BesselY(ref r, ref v, ref x);
      return r;
    }
    #endregion
  }
}
