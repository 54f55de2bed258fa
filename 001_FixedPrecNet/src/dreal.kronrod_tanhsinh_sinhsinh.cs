using System;
using System.Runtime.InteropServices;
using RngType = System.UInt32;

namespace FixedPrecNet
{
    public partial class dreal
    {
        #region functions


        #endregion functions


        #region methods
        /// <summary>
        ///  Calculate a 21-point Gauss-Kronrod approximation of a function
        ///  over a region in one variable defined by [a, b] which must both be finite
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="a">a T</param>
        /// <param name="b">another T</param>
        /// <param name="tol">optional tolerance, defaulting to T(0)</param>
        /// <param name="max_depth">maximum permitted refinements of the initial interval [a, b], defaulting to 12</param>
        /// <returns>(val, err1, err2) where val is the approximate result and err1, err2 the estimated errors</returns>
        unsafe public static Tuple<double, double, double> GaussKronrod(cb1SRet1S f, dynamic a, dynamic b, dynamic tol = null, RngType max_depth = 12)
        {
            #region local functions

            #endregion local functions

            /* code */
            if (tol == (dynamic) null)
                tol = t(0);

            // A null tol is replaced by t(0) before forwarding, so the typed overload always
            // receives a number. a, b and tol go through t() so the double overload is the one
            // called.
            return dreal.GaussKronrod(f, t(a), t(b), t(tol), max_depth);
        }

        /// <summary>
        /// Calculate a 21-point Gauss-Kronrod approximation of a function
        /// over a region in one variable defined by [a, b] which must both be finite
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="a">a T</param>
        /// <param name="b">another T</param>
        /// <param name="tol">tolerance</param>
        /// <param name="max_depth">maximum permitted refinements of the initial interval [a, b], defaulting to 12</param>
        /// <returns>(val, err1, err2) where val is the approximate result and err1, err2 the estimated errors</returns>
        unsafe public static Tuple<double, double, double> GaussKronrod(cb1SRet1S f, double a, double b, double tol, RngType max_depth = 12)
        {
            #region local functions

            #endregion local functions

            /* local variables */
            double val = 0.0, err1 = 0.0, err2 = 0.0;

            /* code */
            Lib_Double_GaussKronrod(ref val, ref err1, ref err2, f, a, b);

            // Tuple items follow the native output order: res1 is the value, and res2 and res3 are
            // the two error estimates. Both bounds must be finite; SinhSinh covers the whole real
            // line.
            return new Tuple<double, double, double>(val, err1, err2);
        }

        /// <summary>
        /// Calculate a tanh-sinh approximation of a function over a region defined by [a, b]
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="a">a T</param>
        /// <param name="b">another T</param>
        /// <param name="tol">optional tolerance, defaulting to T(0)</param>
        /// <param name="max_refinements">maximum number of refinements, defaulting to 12</param>
        /// <returns>(val, err1, err2, N) where val is the approximate result, err1, err2 the estimated errors and N the number of levels</returns>
        unsafe public static Tuple<double, double, double, int> TanhSinh(cb1SRet1S f, dynamic a, dynamic b, dynamic tol = null, RngType max_refinements = 12)
        {
            #region local functions

            #endregion local functions

            /* code */
            if (tol == (dynamic) null)
                tol = t(0);

            // Same null-tol rule as GaussKronrod: tol becomes t(0), and every argument is
            // converted with t() before forwarding.
            return TanhSinh(f, t(a), t(b), t(tol), max_refinements);
        }

        /// <summary>
        /// Calculate a tanh-sinh approximation of a function over a region defined by [a, b]
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="a">a T</param>
        /// <param name="b">another T</param>
        /// <param name="tol">tolerance</param>
        /// <param name="max_refinements">maximum number of refinements, defaulting to 12</param>
        /// <returns>(val, err1, err2, N) where val is the approximate result, err1, err2 the estimated errors and N the number of levels</returns>
        unsafe public static Tuple<double, double, double, int> TanhSinh(cb1SRet1S f, double a, double b, double tol, RngType max_refinements = 12)
        {
            #region local functions

            #endregion local functions

            /* local variables */
            double val = 0, err1 = 0, err2 = 0;
            // N is an output that the native routine overwrites with the number of levels used; 0
            // is only the starting value.
            int N = 0;

            /* code */
            Lib_Double_TanhSinh(ref val, ref err1, ref err2, ref N, f, a, b);

            // Order is value, first error estimate, second error estimate, level count, matching
            // the native ref parameters.
            return new Tuple<double, double, double, int>(val, err1, err2, N);
        }

        /// <summary>
        /// Calculate a sinh-sinh approximation of a function over the region x in (-Inf, Inf) with variable transformation x = sinh(sinh(t)), see:
        /// "On Sinh Transformation".
        /// http://downloads.hindawi.com/journals/aaa/2011/485963.pdf
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="tol">optional tolerance, defaulting to T(0)</param>
        /// <param name="max_refinements">maximum number of refinements, defaulting to 12</param>
        /// <returns>(val, err1, err2, N) where val is the approximate result, err1, err2 the estimated errors and N the number of levels</returns>
        unsafe public static Tuple<double, double, double, int> SinhSinh(cb1SRet1S f, dynamic tol = null, RngType max_refinements = 12)
        {
            #region local functions

            #endregion local functions

            /* code */
            if (tol == (dynamic) null)
                tol = t(0);

            // There are no bounds because the range is the whole real line. A null tol becomes
            // t(0).
            return SinhSinh(f, t(tol), max_refinements);
        }

        /// <summary>
        /// Calculate a sinh-sinh approximation of a function over the region x in (-Inf, Inf) with variable transformation x = sinh(sinh(t)), see:
        /// "On Sinh Transformation".
        /// http://downloads.hindawi.com/journals/aaa/2011/485963.pdf
        /// </summary>
        /// <param name="f">a delegate to the function being approximated</param>
        /// <param name="tol">tolerance</param>
        /// <param name="max_refinements">maximum number of refinements, defaulting to 12</param>
        /// <returns>(val, err1, err2, N) where val is the approximate result, err1, err2 the estimated errors and N the number of levels</returns>
        unsafe public static Tuple<double, double, double, int> SinhSinh(cb1SRet1S f, double tol, RngType max_refinements = 12)
        {
            #region local functions

            #endregion local functions

            /* local variables */
            double val = 0, err1 = 0, err2 = 0;
            // N is filled by the native call with the level count.
            int N = 0;

            /* code */
            Lib_Double_SinhSinh(ref val, ref err1, ref err2, ref N, f);

            // Same item order as TanhSinh: value, two error estimates, levels.
            return new Tuple<double, double, double, int>(val, err1, err2, N);
        }
        #endregion methods
    }
} // namespace FixedPrecNet
