/*
 * Computes exponential-integral-based functions and orthogonal polynomials as floats; dynamic
 * overloads pass their argument through t and call the float overload. The logarithmic, cosh and
 * sinh integrals are built from exp_integral_ei and exp_integral_e1, while the polynomials come
 * from Lib_SReal_* routines that fill a zero-initialised result.
 */
using System.Numerics;



namespace FixedPrecNet
{
    public partial class sreal
    {
        public static float exp_integral_e1(dynamic z)
        {
            return exp_integral_e1(t(z));
        }


        public static float log_integral(float z)
        {
            // li(x) = Ei(ln x) is applied only for positive x; negative input gives nan, and zero
            // maps to zero because ln 0 would diverge.
            if (z < 0)
                return nan;
            else if (z == 0)
                return zero;
            else
                return exp_integral_ei(log(z));
        }



        public static float log_integral(dynamic z)
        {
            return log_integral(t(z));
        }

        public static float cosh_integral(float x)
        {
            // Chi(x) = (Ei(x) - E1(x)) / 2, and sinh_integral below uses the sum of the same two
            // terms.
            return (exp_integral_ei(x) - exp_integral_e1(x)) / 2;
        }

        public static float cosh_integral(dynamic z)
        {
            return cosh_integral(t(z));
        }


        public static float sinh_integral(float x)
        {
            return (exp_integral_ei(x) + exp_integral_e1(x)) / 2;
        }

        public static float sinh_integral(dynamic z)
        {
            return sinh_integral(t(z));
        }



        public static float laguerre(int n, float x)
        {
            float r = 0;
            // r must be definitely assigned before it is passed by ref, and the library call
            // writes its result into r.
            Lib_SReal_Laguerre(ref r, n, ref x);
            return r;
        }


        public static float laguerre_l(int n, dynamic y)
        {
            return laguerre(n, t(y));
        }


        public static float hermite_h(int n, float x)
        {
            float r = 0;
            Lib_SReal_Hermite(ref r, n, ref x);
            return r;
        }


        public static float hermite_h(int n, dynamic y)
        {
            return hermite_h(n, t(y));
        }


        public static float hermite_he(int n, float x)
        {
            // He_n(x) = 2^(-n/2) H_n(x/√2). Dividing by 2f keeps odd exponents fractional: for n =
            // 1 the result is 2^-0.5 · 2(x/√2) = x.
            return exp2(-n / 2f) * hermite_h(n, x / sqrt(2));
        }

        public static float hermite_he(int n, dynamic x)
        {
            return hermite_he(n, t(x));
        }

        public static float laguerre_l(int n, int m, float x)
        {
            float r = 0;
            Lib_SReal_LaguerreM(ref r, n, m, ref x);
            return r;
        }

        public static float laguerre_l(int n, int m, dynamic y)
        {
            return laguerre_l(n, m, t(y));
        }

        public static float chebyshev_t(int n, float x)
        {
            float r = 0;
            Lib_SReal_ChebyshevT(ref r, n, ref x);
            return r;
        }

    }
}
