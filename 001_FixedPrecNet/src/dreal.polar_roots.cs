using System;
using System.Numerics;
using System.Runtime.InteropServices;
using real = System.Double;

namespace FixedPrecNet
{
    /// <summary>
    ///
    /// </summary>
    public partial class dreal
    {


        /// <summary>
        /// complex conjugate of x
        /// </summary>
        /// <param name="x">real number</param>
        /// <returns></returns>
        public static double conj(dynamic x)
        {
            // The argument is converted with t and the double overload is used, so the result is
            // always real.
            return conj(t(x));
        }

        /// <summary>
        /// Converts rectangular coordinates into polar coordinates
        /// </summary>
        /// <param name="x">complex number represning coordinates in 2D</param>
        /// <returns></returns>
        public static Tuple<double, double> polar(double x)
        {
            // For a real x the magnitude is |x| and the angle is 0 or pi. For example, -3 gives
            // (3, pi).
            return new Tuple<double, double>(abs(x), phase(x));
        }

        /// <summary>
        /// Converts rectangular coordinates into polar coordinates
        /// </summary>
        /// <param name="x">complex number represning coordinates in 2D</param>
        /// <returns></returns>
        public static Tuple<double, double> polar(dynamic x)
        {
            return polar(t(x));
        }

        /// <summary>
        /// Converts polar coordinates into rectangular coordinates
        /// </summary>
        /// <param name="r">magnitude</param>
        /// <param name="phi">angle</param>
        /// <returns></returns>
        public static Complex rect(double r, double phi)
        {
            // The result is a Complex even when phi is a multiple of pi, so a caller wanting a
            // double must take its real part.
            return r * expj(phi);
        }

        /// <summary>
        /// Converts polar coordinates into rectangular coordinates
        /// </summary>
        /// <param name="r">magnitude</param>
        /// <param name="phi">angle</param>
        /// <returns></returns>
        public static Complex rect(dynamic r, dynamic phi)
        {
            return rect(t(r), t(phi));
        }

        /// <summary>
        /// Square root of x
        /// </summary>
        /// <param name="x">A number</param>
        /// <returns>square root</returns>
        public static double sqrt(double x)
        {
            // Math.Sqrt returns NaN for negative x instead of a complex root.
            return Math.Sqrt(x);
        }

        /// <summary>
        /// Square root of x
        /// </summary>
        /// <param name="x">A number</param>
        /// <returns>square root</returns>
        public static double sqrt(dynamic x)
        {
            return sqrt(t(x));
        }

        /// <summary>
        /// Returns sqrt(1+x)-1 without destractive cancellation
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static real sqrt1pm1(real x)
        {
            real res = 0;
            // The native call writes into res through ref, and x is passed by ref only to fit the
            // native signature.
            Lib_FReal_Sqrt1pm1_Boost(ref res, ref x);
            return res;
        }

        /// <summary>
        /// Returns sqrt(1+x)-1 without destractive cancellation
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static double sqrt1pm1(dynamic x)
        {
            return sqrt1pm1(t(x));
        }

        /// <summary>
        /// Square root of reciprocal of x
        /// </summary>
        /// <param name="x">A number</param>
        /// <returns>square root of reciprocal of x</returns>
        public static double rsqrt(double x)
        {
            // For example, x = 4 gives 1/2 = 0.5. A negative x gives NaN, because sqrt already
            // returns NaN.
            return t(1) / sqrt(x);
        }

        /// <summary>
        /// Square root of a reciprocal of x
        /// </summary>
        /// <param name="x">A number</param>
        /// <returns>square root</returns>
        public static double rsqrt(dynamic x)
        {
            return rsqrt(t(x));
        }

        /// <summary>
        /// Cube root of x
        /// </summary>
        /// <param name="x"></param>
        /// <returns>cube root</returns>
        public static real cbrt(real x)
        {
            real res = 0;
            Lib_FReal_Cbrt(ref res, ref x);
            return res;
        }

        /// <summary>
        /// Cube root of x
        /// </summary>
        /// <param name="x"></param>
        /// <returns>cube root</returns>
        public static double cbrt(dynamic x)
        {
            return cbrt(t(x));
        }

        /// <summary>
        /// Computes kth root of x
        /// </summary>
        /// <param name="x"></param>
        /// <param name="k"></param>
        /// <returns>kth root</returns>
        public static real root_si(real x, int k)
        {
            real res = 0;
            // k is passed by value, while x and res go by ref. The native side writes the root
            // into res.
            Lib_FReal_Root_Si(ref res, ref x, k);
            return res;
        }

        /// <summary>
        /// Computes kth root of x
        /// </summary>
        /// <param name="x"></param>
        /// <param name="k"></param>
        /// <returns>kth root</returns>
        public static double root_si(dynamic x, int k)
        {
            return root_si(t(x), k);
        }

        /// <summary>
        /// Exponential of x
        /// </summary>
        /// <param name="x"></param>
        /// <returns>e^x</returns>
        public static real exp(real x)
        {
            real res = 0;
            // The native call overwrites res. The starting 0 is returned only if that call writes
            // nothing.
            Lib_FReal_Exp(ref res, ref x);
            return res;
        }
    }
}
