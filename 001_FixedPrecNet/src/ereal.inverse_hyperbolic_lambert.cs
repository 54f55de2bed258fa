/*
 * Provides inverse hyperbolic functions, the two Lambert W branches and their derivatives as
 * static methods on the partial ereal class. Each Extended overload creates a new Extended for the
 * result and passes its native pointer, then the argument's pointer, to a native routine. The
 * dynamic overloads pass their argument through t and forward the result to the same-named
 * overload.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {










        /// <summary>
        /// Takes an untyped argument and converts it with t before it reaches the typed overload.
        /// </summary>
        public static Extended acosh(dynamic x) { return acosh(t(x)); }
        public static Extended atanh(Extended x)
        {
            Extended res = new Extended();
            // The result pointer goes first and the argument second, the same order every wrapper
            // in this file uses.
            ereal.Lib_XReal_Atanh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended atanh(dynamic x) { return atanh(t(x)); }
        public static Extended acsch(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Acsch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended acsch(dynamic x) { return acsch(t(x)); }
        public static Extended asech(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Asech(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended asech(dynamic x) { return asech(t(x)); }
        public static Extended acoth(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_Acoth(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended acoth(dynamic x) { return acoth(t(x)); }
        /// <summary>
        /// Principal branch of Lambert W, computed by the native LambertW0 routine into a new
        /// Extended.
        /// </summary>
        public static Extended lambert_w0(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_LambertW0(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended lambert_w0(dynamic x) { return lambert_w0(t(x)); }
        /// <summary>
        /// The W₋₁ branch, built the same way as lambert_w0.
        /// </summary>
        public static Extended lambert_wm1(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_LambertWm1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended lambert_wm1(dynamic x) { return lambert_wm1(t(x)); }
        public static Extended lambert_w0_prime(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_LambertW0Prime(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended lambert_w0_prime(dynamic x) { return lambert_w0_prime(t(x)); }
        /// <summary>
        /// Derivative on the W₋₁ branch, using the same result-first call.
        /// </summary>
        public static Extended lambert_wm1_prime(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_LambertWm1Prime(res.mpPtr, x.mpPtr);
            return res;
        }


    }
}
