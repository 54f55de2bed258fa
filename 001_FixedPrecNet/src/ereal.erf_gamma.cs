/*
 * Exposes native special functions (error-function inverses, the gamma family, factorials) for
 * Extended values. Each Extended overload allocates a fresh Extended, hands its pointer and the
 * argument pointers to a native routine that writes the result into it, and returns it. Each
 * dynamic overload passes its argument through t and forwards to the Extended overload. rgamma is
 * the exception: it is built from gamma in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
    {
    public partial class ereal
        {


        public static Extended erf_inv(dynamic x) => erf_inv(t(x));

        public static Extended erfc_inv(Extended x)
            {
            // The native routine writes through res.mpPtr, so res must exist before the call.
            Extended res = new Extended();
            Lib_XReal_Erfc_inv(res.mpPtr, x.mpPtr);
            return res;
            }

        public static Extended erfc_inv(dynamic x) => erfc_inv(t(x));

        /// <summary>
        /// Computed as t(1) divided by gamma(x), so it inherits gamma's accuracy and range instead
        /// of calling a native routine.
        /// </summary>
        public static Extended rgamma(Extended x) => t(1) / gamma(x);
        public static Extended rgamma(dynamic x) => rgamma(t(x));

        public static Extended gamma(Extended x)
            {
            Extended res = new Extended();
            Lib_XReal_Tgamma_(res.mpPtr, x.mpPtr);
            return res;
            }
        public static Extended gamma(dynamic x) => gamma(t(x));

        public static Extended gamma1pm1(Extended x)
            {
            Extended res = new Extended();
            Lib_XReal_Tgamma1pm1(res.mpPtr, x.mpPtr);
            return res;
            }
        public static Extended gamma1pm1(dynamic x) => gamma1pm1(t(x));

        public static Extended lgamma(Extended x)
            {
            Extended res = new Extended();
            Lib_XReal_Lgamma_(res.mpPtr, x.mpPtr);
            return res;
            }
        public static Extended lgamma(dynamic x) => lgamma(t(x));

        public static Extended factorial(Extended x)
            {
            Extended res = new Extended();
            Lib_XReal_Factorial(res.mpPtr, x.mpPtr);
            return res;
            }
        public static Extended factorial(dynamic x) => factorial(t(x));

        public static Extended doublefactorial(Extended x)
            {
            Extended res = new Extended();
            Lib_XReal_DoubleFactorial(res.mpPtr, x.mpPtr);
            return res;
            }
        public static Extended doublefactorial(dynamic x) => doublefactorial(t(x));

        /// <summary>
        /// Pointers are passed as x then y, so swapping the arguments changes the result.
        /// </summary>
        public static Extended gamma_ratio(Extended x, Extended y)
            {
            Extended res = new Extended();
            Lib_XReal_TgammaRatio(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
            }
        }
    }
