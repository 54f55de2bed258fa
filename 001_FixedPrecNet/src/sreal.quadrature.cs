/*
 * Static entry points that each build a trapezoidal, Gauss–Legendre or Gauss–Kronrod object from
 * f, a and b and return its Integrate result. Every dynamic overload passes its arguments through
 * t and calls the float overload of the same name.
 */
using System;

namespace FixedPrecNet
{
    public partial class sreal
    {
        public static Tuple<float, float, float> Trapezoidal(cb1SRet1S f, dynamic a, dynamic b, dynamic tol = null, uint max_refinements = 12)
        {
            // A null tolerance is replaced by t(0) before forwarding, so the float overload never
            // gets null.
            if(tol == null)
            {
                tol = t(0);
            }

            return Trapezoidal(f, t(a), t(b), t(tol), max_refinements);
        }

        public static Tuple<float, float, float> Trapezoidal(cb1SRet1S f, float a, float b, float tol, uint max_refinements = 12)
        {
            return new STrapezoidal(f, a, b).Integrate();
        }

        public static Tuple<float, float> GaussLegendre(cb1SRet1S f, dynamic a, dynamic b)
        {
            // This overload takes no tolerance, and its two-element tuple comes straight from the
            // float overload.
            return GaussLegendre(f, t(a), t(b));
        }

        public static Tuple<float, float> GaussLegendre(cb1SRet1S f, float a, float b)
        {
            return new SGaussLegendre(f, a, b).Integrate();
        }

        public static Tuple<float, float, float> GaussKronrod(cb1SRet1S f, dynamic a, dynamic b, dynamic tol = null, uint max_depth = 12)
        {
            // The null default is handled the same way as in Trapezoidal.
            if (tol == null)
            {
                tol = t(0);
            }

            return GaussKronrod(f, t(a), t(b), t(tol), max_depth);
        }

        public static Tuple<float, float, float> GaussKronrod(cb1SRet1S f, float a, float b, float tol, uint max_depth = 12)
        {
            return new SGaussKronrod(f, a, b).Integrate();
        }
    }
}
