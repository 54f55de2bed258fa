/*
 * Exposes special functions on Extended values (incomplete beta inverses and derivative, Owen's T,
 * elliptic integrals) through native library routines. Each Extended overload creates a fresh
 * result, passes its mpPtr with the inputs' pointers to a native routine that writes into it, and
 * returns it. Each object overload passes its arguments through t and calls the Extended overload.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

// eXtended real extended class
using Extended = FixedPrecNet.ereal;

namespace FixedPrecNet
{
    public partial class ereal
    {

        #region Imports




        #endregion

        // for continuous beta distribution
        public static Extended ibeta_invb(object a, object x, object p)
        {
            // Arguments keep their order a, x, p when handed to the Extended overload.
            return ibeta_invb(t(a), t(x), t(p));
        }

        public static Extended ibetac_invb(Extended a, Extended x, Extended q)
        {
            // The result is a new object on every call, so the native routine writes somewhere
            // other than any input, even if one object is passed as several arguments.
            Extended r = new Extended();
            Lib_XReal_IBetacInvb(r.mpPtr, a.mpPtr, x.mpPtr, q.mpPtr);
            return r;
        }

        public static Extended ibetac_invb(object a, object x, object q)
        {
            return ibetac_invb(t(a), t(x), t(q));
        }

        public static Extended ibeta_prime(Extended a, Extended b, Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_IBetaDerivative(r.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return r;
        }

        public static Extended ibeta_prime(object a, object b, object x)
        {
            return ibeta_prime(t(a), t(b), t(x));
        }

        // Owen's T Function
        public static Extended owen_t(Extended h, Extended a)
        {
            Extended r = new Extended();
            // The result pointer comes first and h, a follow in the caller's order, the same
            // layout used by every native call here.
            Lib_XReal_OwenT(r.mpPtr, h.mpPtr, a.mpPtr);
            return r;
        }

        public static Extended owen_t(object h, object a)
        {
            return owen_t(t(h), t(a));
        }

        // Elliptic Integrals
        public static Extended elliptic_k(Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_Ellint_1_K(r.mpPtr, x.mpPtr);
            return r;
        }

        public static Extended elliptic_k(object x)
        {
            return elliptic_k(t(x));
        }

        public static Extended elliptic_e(Extended x)
        {
            Extended r = new Extended();
            Lib_XReal_Ellint_2_K(r.mpPtr, x.mpPtr);
            return r;
        }
    }
} // namespace
