/*
 * Exposes gamma-family functions as static members of ereal, each delegating to a native Lib_XReal
 * routine. Overloads taking dynamic arguments pass both arguments through t and forward to the
 * matching Extended overload, so all real work happens in the Extended versions. Each Extended
 * overload creates a new result and lets the native call write into it through its mpPtr.
 */
using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended beta(dynamic a, dynamic b) => beta(t(a), t(b));
        public static Extended gamma_p(dynamic a, dynamic x) => gamma_p(t(a), t(x));
        public static Extended gamma_p(Extended a, Extended x)
        {
            // The result object must exist before the call, because the native routine gets its
            // pointer as the first, output argument, followed by the inputs in (a, x) order.
            Extended res = new Extended();
            Lib_XReal_GammaP(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended gamma_q(dynamic a, dynamic x) => gamma_q(t(a), t(x));
        public static Extended gamma_q(Extended a, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_GammaQ(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended gamma_lower(dynamic a, dynamic x) => gamma_lower(t(a), t(x));
        public static Extended gamma_lower(Extended a, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_TgammaLower(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended gamma_upper(dynamic a, dynamic x) => gamma_upper(t(a), t(x));
        public static Extended gamma_upper(Extended a, Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_TgammaUpper(res.mpPtr, a.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended gamma_p_inv(Extended a, Extended p)
        {
            Extended res = new Extended();
            // Here the second input is p rather than x, in the same output-first order.
            Lib_XReal_GammaPInv(res.mpPtr, a.mpPtr, p.mpPtr);
            return res;
        }
    }
}
