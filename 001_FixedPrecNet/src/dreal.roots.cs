/*
 * Three root-finding operations (bracketing, Newton-Raphson and Halley) are each offered as a pair
 * of overloads. The dynamic overload passes its numeric arguments through t and forwards them to
 * the double overload. The double overload zero-initialises its result variables and passes them
 * by ref, with the callbacks, to the matching Lib_Double routine, then packs what that routine
 * wrote into a tuple.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class dreal
    {



        public static Tuple<double, double, int> BracketRoot(
            cb1SRet1S f,
            dynamic guess, dynamic factor,
            bool is_rising, int get_digits, uint maxit)
        {
            return BracketRoot(f, t(guess), t(factor), is_rising, get_digits, maxit);
        }

        /// <summary>
        /// Only this overload has defaults (is_rising true, get_digits 0, maxit 50), so callers may
        /// omit trailing arguments here but not for NewtonRaphson or Halley.
        /// </summary>
        public static Tuple<double, double, int> BracketRoot(
            cb1SRet1S f,
            double guess, double factor,
            bool is_rising = true, int get_digits = 0, uint maxit = 50)
        {
            // These start at 0.0 and 0, so the tuple carries those values wherever the library
            // call leaves a ref argument unwritten.
            double res1 = 0.0, res2 = 0.0;
            int iter = 0;

            Lib_Double_BracketRoot(
                ref res1, ref res2, ref iter,
                f, guess, factor, is_rising, get_digits, maxit
            );

            // The tuple follows the ref order: Item1 and Item2 are res1 and res2, and Item3 is
            // iter.
            return Tuple.Create(res1, res2, iter);
        }

        public static Tuple<double, int> NewtonRaphson(
            cb1SRet1S f, cb1SRet1S df,
            dynamic guess, dynamic xmin, dynamic xmax,
            int get_digits, uint maxit)
        {
            return NewtonRaphson(f, df, t(guess), t(xmin), t(xmax), get_digits, maxit);
        }

        public static Tuple<double, int> NewtonRaphson(
            cb1SRet1S f, cb1SRet1S df,
            double guess, double xmin, double xmax,
            int get_digits, uint maxit)
        {
            double res1 = 0.0;
            int iter = 0;

            Lib_Double_NewtonRaphson(
                ref res1, ref iter,
                f, df, guess, xmin, xmax, get_digits, maxit
            );

            // Item1 is res1 and Item2 is the count written to iter.
            return Tuple.Create(res1, iter);
        }

        public static Tuple<double, int> Halley(
            cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2,
            dynamic guess, dynamic xmin, dynamic xmax,
            int get_digits, uint maxit)
        {
            return Halley(f, df1, df2, t(guess), t(xmin), t(xmax), get_digits, maxit);
        }

        public static Tuple<double, int> Halley(
            cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2,
            double guess, double xmin, double xmax,
            int get_digits, uint maxit)
        {
            double res1 = 0.0;
            int iter = 0;

            Lib_Double_Halley(
                ref res1, ref iter,
                f, df1, df2, guess, xmin, xmax, get_digits, maxit
            );

            // Halley takes a third callback, df2, after df1, but returns the same (res1, iter)
            // shape as NewtonRaphson.
            return Tuple.Create(res1, iter);
        }
    }
}
