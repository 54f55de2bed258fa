using System;

namespace FixedPrecNet
{
    /// <summary>
    /// ODE integration methods and quadratures
    /// </summary>
    public partial class ereal
    {
        /// <summary>
        /// Return integral a^b f(x)dx
        /// </summary>
        /// <param name="f">the function to integrate</param>
        /// <param name="tol">requested precision, relative (positive) or absolute (negative)</param>
        /// <param name="max_refinements"> maximal number of iterations </param>
        /// <returns>the integral</returns>
        public static Tuple<Extended, Extended, Extended, int> ExpSinh(cb1SRet1S f, Extended tol, uint max_refinements = 12)
        {
            // Each call builds a new integrator around f, so no state carries over from one call
            // to the next.
            return new XExpSinh(f).Integrate();
        }

        /// <summary>
        /// Return integral 0^inf f(x)cos(x)dx
        /// </summary>
        /// <param name="f">the function to integrate</param>
        /// <returns>integral and error</returns>
        public static Tuple<Extended, Extended> Ooura_Cos(cb1SRet1S f)
        {
            // Per the summary, the integrand is f(x)cos(x) over 0 to infinity; f is passed alone.
            return new XOoura_Cos(f).Integrate();
        }

        /// <summary>
        /// Return integral 0^inf f(x)sin(x)dx
        /// </summary>
        /// <param name="f">the function to integrate</param>
        /// <returns>integral and error</returns>
        public static Tuple<Extended, Extended> Ooura_Sin(cb1SRet1S f)
        {
            // Same pattern as Ooura_Cos, with sin in place of cos.
            return new XOoura_Sin(f).Integrate();
        }

    }
}
