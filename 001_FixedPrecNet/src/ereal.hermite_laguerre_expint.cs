/*
 * Provides Laguerre, associated Laguerre and Hermite polynomials and exponential integrals for
 * Extended values. Most Extended overloads create an empty result and have a native routine write
 * into its mpPtr, while each dynamic overload converts its argument with t and forwards.
 * hermite_he is built from hermite_h rather than a native call.
 */
using System.Runtime.CompilerServices;
using System.Numerics;


namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended log_hyperg_1f1(dynamic a, dynamic b, dynamic x)
        {
            return log_hyperg_1f1(t(a), t(b), t(x));
        }

        public static Extended laguerre_l(int n, Extended x)
        {
            Extended res = new Extended();
            // The native routine fills res in place, so res must be constructed before the call.
            Lib_XReal_Laguerre(res.mpPtr, n, x.mpPtr);
            return res;
        }

        public static Extended laguerre_l(int n, dynamic y)
        {
            return laguerre_l(n, t(y));
        }

        public static Extended hermite_h(int n, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Hermite(res.mpPtr, n, x.mpPtr);
            return res;
        }

        public static Extended hermite_h(int n, dynamic y)
        {
            return hermite_h(n, t(y));
        }

        public static Extended hermite_he(int n, Extended x) {
            // Uses He_n(x) = 2^(-n/2) H_n(x/√2); for n = 2, H_2(y) = 4y² - 2 at y = x/√2 gives 2x²
            // - 2, halved to x² - 1. Dividing by 2.0 keeps the half power for odd n.
            return exp2(-n / 2.0) * hermite_h(n, x / sqrt(2)); // hermite_he has no extra dll code; using this
        }

        public static Extended hermite_he(int n, dynamic x) {
            return hermite_he(n, t(x));
        }

        public static Extended laguerre_l(int n, int m, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_LaguerreM(res.mpPtr, n, m, x.mpPtr);
            return res;
        }

        public static Extended laguerre_l(int n, int m, dynamic y)
        {
            return laguerre_l(n, m, t(y));
        }

        public static Extended exp_integral_ei(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Ei(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended exp_integral_ei(dynamic x)
        {
            return exp_integral_ei(t(x));
        }

        public static Extended exp_integral_en(int n, Extended x)
        {
            // A negative order returns NaN without reaching the native routine.
            if (n < 0) return nan;
            Extended res = new Extended();
            Lib_XReal_expint(res.mpPtr, n, x.mpPtr);
            return res;
        }

        public static Extended exp_integral_en(int n, dynamic y)
        {
            return exp_integral_en(n, t(y));
        }

        public static Extended exp_integral_e1(Extended z)
        {
            // Negative z uses E1(z) = -Ei(-z), so z = -2 gives -Ei(2); zero and positive z go
            // through E_n with n = 1.
            if (z < 0) return -exp_integral_ei(-z);
            else return exp_integral_en(1, z);
        }
    }
}
