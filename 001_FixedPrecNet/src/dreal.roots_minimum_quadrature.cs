/*
 * Root-finding, minimization and integration entry points for double values, each a thin wrapper
 * around a matching Lib_Double_ routine. Every method taking Object parameters converts them
 * through t with runtime binding and then forwards to its double overload. The double overloads
 * zero local result slots and hand them by ref, together with the callback f, to the routine. They
 * then pack whatever the routine left in those slots into a Tuple. No state is shared between
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class dreal
    {






        /***************************************************************************/
        /***************************************************************************/
        /***************************************************************************/

        public static Tuple<double, int> Schroder(
            cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2,
            Object guess, Object xmin, Object xmax,
            int get_digits, UInt32 maxit)
        {
            // Casting to dynamic makes the t overload be picked by each argument's runtime type.
            // Because the converted values are dynamic, which Schroder overload runs is also
            // decided at runtime.
            return Schroder(f, df1, df2, t((dynamic)guess), t((dynamic)xmin), t((dynamic)xmax), get_digits, maxit);
        }

        public static Tuple<double, int> Schroder(
            cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2,
            double guess, double xmin, double xmax,
            int get_digits, UInt32 maxit)
        {
            // Zeroed first so the tuple holds 0 for any slot the routine does not write; res1
            // becomes the first tuple item and iter the second.
            double res1 = 0;
            int iter = 0;
            Lib_Double_Schroder(ref res1, ref iter, f, df1, df2,
                guess, xmin, xmax, get_digits, maxit);
            return Tuple.Create(res1, iter);
        }

        public static Tuple<Double, Double, int> Brent_Minimum(
            cb1SRet1S f, Object bracket_min, Object bracket_max,
            int bits, UInt32 maxit)
        {
            // Same runtime conversion as in Schroder: each bracket end goes through t before the
            // double overload is bound.
            return Brent_Minimum(f, t((dynamic)bracket_min), t((dynamic)bracket_max),
                bits, maxit);
        }

        public static Tuple<Double, Double, int> Brent_Minimum(
            cb1SRet1S f, Double bracket_min, Double bracket_max,
            int bits, UInt32 maxit)
        {
            double res = 0;
            double resFx = 0;
            int iter = 0;
            // res, resFx and iter are filled through ref and returned in that same order as the
            // three tuple items.
            Lib_Double_Brent_Minimum(ref res, ref resFx, ref iter,
                f, bracket_min, bracket_max, bits,
                maxit);
            return Tuple.Create(res, resFx, iter);
        }


        // <summary>
        // Trapezoidal integrator.
        // /summary>
        // <param name="f">sample method, f(x)</param>
        // <param name="a">Lower Bound of integration</param>
        // <param name="b">Upper Bound of integration</param>
        public static Tuple<Double, Double, Double> Trapezoidal(
            cb1SRet1S f, Object a, Object b, Object tol = null,
            UInt32 max_refinements = 12)
        {
            // A null tolerance is replaced by t(0) so the conversion below always gets a value;
            // the null comparison itself is evaluated dynamically.
            if ((dynamic)tol == null) tol = t(0);
            return Trapezoidal(f, t((dynamic)a), t((dynamic)b),
                t((dynamic)tol), max_refinements);
        }

        // <summary>
        // Trapezoidal integrator.
        // /summary>
        // <param name="f">sample method, f(x)</param>
        public static Tuple<Double, Double, Double> Trapezoidal(
            cb1SRet1S f, Double a, Double b, Double tol,
            UInt32 max_refinements = 12)
        {
            Double res1, res2, res3;
            res1 = 0;
            res2 = 0;
            res3 = 0;
            // The three ref slots become the tuple items in the order res1, res2, res3, each
            // staying 0 if left unwritten.
            Lib_Double_Trapezoidal(
                ref res1, ref res2, ref res3,
                f, a, b);
            return Tuple.Create(res1, res2, res3);
        }

        ///////////////////////////////////////////////////////////////////////////
        public static Tuple<Double, Double> GaussLegendre(
            cb1SRet1S f, 
            Object a, Object b)
        {
            return GaussLegendre(f,
                t((dynamic)a), t((dynamic)b));
        }

        // <summary>
        // Gauss-Legendre integrator.
        // /summary>
        // <param name="f">sample method, f(x)</param>
        public static Tuple<Double, Double> GaussLegendre(
            cb1SRet1S f,
            Double a, Double b)
        {
            Double res1, res3;
            res1 = 0;
            res3 = 0;
            // res1 and res3 become the two tuple items in that order.
            Lib_Double_GaussLegendre(
                ref res1,
                ref res3,
                f, a, b);
            return Tuple.Create(res1, 
                res3
                );
        }

    }
}
