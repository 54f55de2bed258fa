/*
 * Wraps native Lib_XReal_ routines as static methods that take and return Extended values. Each
 * typed method creates a fresh Extended, passes its mpPtr first as the output slot, followed by
 * the inputs' mpPtr values, and returns it. Each dynamic overload passes its arguments through t,
 * then calls the same-named method. No state is shared between calls.
 */
using System.Dynamic;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended gamma_q_inv(Extended a, Extended q)
        {
            Extended r = new Extended();
            // The result pointer always comes first; the inputs follow in the method's parameter
            // order.
            Lib_XReal_GammaQInv(r.mpPtr, a.mpPtr, q.mpPtr);
            return r;
        }

        public static Extended gamma_q_inv(dynamic a, dynamic q)
        {
            // Because the arguments are dynamic, this call binds at run time to the overload that
            // matches t's results.
            return gamma_q_inv(t(a), t(q));
        }

        public static Extended gamma_p_inva(Extended x, Extended p)
        {
            Extended r = new Extended();
            Lib_XReal_GammaPInva(r.mpPtr, x.mpPtr, p.mpPtr);
            return r;
        }

        public static Extended gamma_p_inva(dynamic x, dynamic p)
        {
            return gamma_p_inva(t(x), t(p));
        }

        public static Extended gamma_q_inva(Extended x, Extended q)
        {
            Extended r = new Extended();
            Lib_XReal_GammaQInva(r.mpPtr, x.mpPtr, q.mpPtr);
            return r;
        }

        public static Extended gamma_q_inva(dynamic x, dynamic q)
        {
            return gamma_q_inva(t(x), t(q));
        }

        public static Extended gamma_p_prime(Extended a, Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_GammaPDerivative(r.mpPtr, a.mpPtr, x.mpPtr);
            return r;
        }

        public static Extended gamma_p_prime(dynamic a, dynamic x)
        {
            return gamma_p_prime(t(a), t(x));
        }

        public static Extended ibeta(Extended a, Extended b, Extended x)
        {
            Extended r = new Extended();
            // This takes three inputs after the output pointer, in the order a, b, x, and has no
            // dynamic overload.
            Lib_XReal_IBeta(r.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return r;
        }

        #region gamma_p overloads,
        public static Extended gamma_p_inv(dynamic a, dynamic p)
        {
            // The arguments keep their order, a then p, when passed through t.
            return gamma_p_inv(t(a), t(p));
        }
        #endregion
    }
}
