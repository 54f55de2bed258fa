/*
 * Exposes three root-finding entry points (bracketing, Newton-Raphson and Halley), each in two
 * forms. The object-typed overloads pass their numeric arguments through t and forward to the
 * Extended overloads. The Extended overloads build a new solver instance per call and return the
 * result of its Find.
 */
using System;

using static System.Math;

namespace FixedPrecNet
{

    public partial class ereal
    {
        public static Tuple<Extended, Extended, int> BracketRoot(cb1SRet1S f, object guess, object factor, bool is_rising, int get_digits, uint maxit)
        {
            // Casting to dynamic makes the t overload be chosen at runtime from each argument's
            // actual type, so a type with no matching overload fails at runtime, not at compile
            // time.
            return BracketRoot(f, t((dynamic)guess), t((dynamic)factor), is_rising, get_digits, maxit);
        }

        public static Tuple<Extended, Extended, int> BracketRoot(cb1SRet1S f, Extended guess, Extended factor, bool is_rising, int get_digits, uint maxit)
        {
            // Each call builds its own solver, so no state carries over between calls.
            return new XBracketRoot(f, guess, factor, is_rising, get_digits, maxit).Find();
        }
        public static Tuple<Extended, int> NewtonRaphson(cb1SRet1S f, cb1SRet1S df, object guess, object xmin, object xmax, int get_digits, uint maxit)
        {
            return NewtonRaphson(f, df, t((dynamic)guess), t((dynamic)xmin), t((dynamic)xmax), get_digits, maxit);
        }

        public static Tuple<Extended, int> NewtonRaphson(cb1SRet1S f, cb1SRet1S df, Extended guess, Extended xmin, Extended xmax, int get_digits, uint maxit)
        {
            return new XNewtonRaphson(f, df, guess, xmin, xmax, get_digits, maxit).Find();
        }

        public static Tuple<Extended, int> Halley(cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2, object guess, object xmin, object xmax, int get_digits, uint maxit)
        {
            return Halley(f, df1, df2, t((dynamic)guess), t((dynamic)xmin), t((dynamic)xmax), get_digits, maxit);
        }

        public static Tuple<Extended, int> Halley(cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2, Extended guess, Extended xmin, Extended xmax, int get_digits, uint maxit)
        {
            return new XHalley(f, df1, df2, guess, xmin, xmax, get_digits, maxit).Find();
        }
    }
}
