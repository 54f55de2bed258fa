using System;

namespace FixedPrecNet
{
    /// <summary>
    /// Contains numerical methods that work with both Extended and ereal
    /// </summary>
    public partial class ereal
    {
        /// <summary>
        /// One-dimensional Schroder root finder (bracketed, 4th order convergence)
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="df1">First derivative of the function</param>
        /// <param name="df2">Second derivative of the function</param>
        /// <param name="guess">Starting guess</param>
        /// <param name="xmin">Bracket minimum</param>
        /// <param name="xmax">Bracket maximum</param>
        /// <param name="get_digits">Requested precision</param>
        /// <param name="maxit">Maximum number of iterations</param>
        /// <returns>Tuple containing the output ereal folloowed by the number of iterations taken</returns>
        public static Tuple<Extended, int> Schroder(cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2, object guess,
                                                                object xmin, object xmax,
                                                                int get_digits, 
                                                                uint maxit)
        {
            // guess, xmin and xmax are converted with t before the typed overload runs. get_digits
            // and maxit pass through unchanged.
            return Schroder(f, df1, df2,
                        t(guess),
                        t(xmin), t(xmax),
                        get_digits,
                        maxit);
        }

        /// <summary>
        /// One-dimensional Schroder root finder (bracketed, 4th order convergence)
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="df1">First derivative of the function</param>
        /// <param name="df2">Second derivative of the function</param>
        /// <param name="guess">Starting guess</param>
        /// <param name="xmin">Bracket minimum</param>
        /// <param name="xmax">Bracket maximum</param>
        /// <param name="get_digits">Requested precision</param>
        /// <param name="maxit">Maximum number of iterations</param>
        /// <returns>Tuple containing the output ereal folloowed by the number of iterations taken</returns>
        public static Tuple<Extended, int> Schroder(cb1SRet1S f, cb1SRet1S df1, cb1SRet1S df2, Extended guess,
                                                                                               Extended xmin, Extended xmax,
                                                                                               int get_digits, 
                                                                                               uint maxit)
        {
            // The tuple holds the root and the iteration count written back by the native call.
            return new XSchroder(f, df1, df2, guess, xmin, xmax, get_digits, maxit).Find();
        }

        /// <summary>
        /// Minimise a 1D function without the use of derivatives. (Based heavily on WP version)
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="bracket_min">Bracketing guess</param>
        /// <param name="bracket_max">Bracketing guess</param>
        /// <param name="bits">Requested precision</param>
        /// <param name="maxit">Maximum number of iterations</param>
        /// <returns>Tuple containing the output ereal folloowed by the number of iterations taken</returns>
        public static Tuple<Extended, Extended, int> Brent_Minimum(cb1SRet1S f,
                                                    object bracket_min,
                                                    object bracket_max, 
                                                    int bits, 
                                                    uint maxit)
        {
            // Converts both bracket ends with t. bits and maxit pass through unchanged.
            return Brent_Minimum(f, t(bracket_min), t(bracket_max), bits, maxit);
        }

        /// <summary>
        /// Minimise a 1D function without the use of derivatives. (Based heavily on WP version)
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="bracket_min">Bracketing guess</param>
        /// <param name="bracket_max">Bracketing guess</param>
        /// <param name="bits">Requested precision</param>
        /// <param name="maxit">Maximum number of iterations</param>
        /// <returns>Tuple containing the output ereal folloowed by the number of iterations taken</returns>
        public static Tuple<Extended, Extended, int> Brent_Minimum(cb1SRet1S f,
                                                                        Extended bracket_min,
                                                                        Extended bracket_max, 
                                                                        int bits, 
                                                                        uint maxit)
        {
            // The tuple is the abscissa of the minimum, the function value there, and the
            // iteration count, in that order.
            return new XBrent_Minimum(f, bracket_min, bracket_max, bits, maxit).Find();
        }

        /// <summary>
        /// A recursive trapezoidal (based on Newton-Cotes) integrator that can obtain high precision results by extrapolation to 2nd order.
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="a">Lower bracket</param>
        /// <param name="b">Upper bracket</param>
        /// <param name="tol">Minimum acceptable precision in difference between subsequent levels of extrapolation</param>
        /// <param name="max_refinements"></param>
        /// <returns>Tuple containing the integral followed by the error </returns>
        public static Tuple<Extended, Extended, Extended> Trapezoidal(cb1SRet1S f, object a, object b, object tol = null, uint max_refinements = 12)
        {
            // A null tol becomes zero before conversion, so t never receives null.
            if (tol == null) tol = t(0);
            // max_refinements keeps its default of 12 unless the caller supplies it.
            return Trapezoidal(f, t(a), t(b), t(tol), max_refinements);
        }

        /// <summary>
        /// A recursive trapezoidal (based on Newton-Cotes) integrator that can obtain high precision results by extrapolation to 2nd order.
        /// </summary>
        /// <param name="f">Double-precision function that returns a pair of doubles -- the function and its derivative -- given input of one double</param>
        /// <param name="a">Lower bracket</param>
        /// <param name="b">Upper bracket</param>
        /// <param name="tol">Minimum acceptable precision in difference between subsequent levels of extrapolation</param>
        /// <param name="max_refinements"></param>
        /// <returns>Tuple containing the integral followed by the error </returns>
        public static Tuple<Extended, Extended, Extended> Trapezoidal(cb1SRet1S f, Extended a, Extended b, Extended tol, uint max_refinements = 12)
        {
            // The tuple holds three values filled natively, in the order integral, error, then the
            // third output.
            return new XTrapezoidal(f, a, b).Integrate();
        }

        /// <summary>
        /// An implementation of Gauss-Legendre quadrature of order 31 (using pre-computed constants)
        /// </summary>
        /// <param name="a">Lower bracket</param>
        /// <param name="b">Upper bracket</param>
        /// <returns>Tuple containing the integral followed by the error </returns>
        public static Tuple<Extended, Extended> GaussLegendre(cb1SRet1S f, object a, object b)
        {
            // Converts both limits with t, then defers to the Extended overload.
            return GaussLegendre(f, t(a), t(b));
        }

        /// <summary>
        /// An implementation of Gauss-Legendre quadrature of order 31 (using pre-computed constants)
        /// </summary>
        /// <param name="a">Lower bracket</param>
        /// <param name="b">Upper bracket</param>
        /// <returns>Tuple containing the integral followed by the error </returns>
        public static Tuple<Extended, Extended> GaussLegendre(cb1SRet1S f, Extended a, Extended b)
        {
            // Only f and the two limits reach the integrator. The tuple holds the integral and
            // then the error.
            return new XGaussLegendre(f, a, b).Integrate();
        }
    }
}
