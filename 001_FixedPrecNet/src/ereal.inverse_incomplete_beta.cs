/*
 * Wraps native Lib_XReal_ routines. Each Extended overload allocates a new Extended, passes its
 * mpPtr as the output slot followed by the three argument pointers, and returns it. The dynamic
 * overloads convert every argument with t, then call the native routine or the matching Extended
 * overload.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region inverse_beta


        public static Extended ibeta_inv(dynamic a, dynamic b, dynamic p)
        {
            // Casts each t result to Extended to reach its mpPtr, then calls the native routine
            // inline instead of going through a separate Extended overload.
            Extended r = new Extended(); Lib_XReal_IBetaInv(r.mpPtr, ((Extended)t(a)).mpPtr, ((Extended)t(b)).mpPtr, ((Extended)t(p)).mpPtr); return r;
        }
        public static Extended ibetac_inv(Extended a, Extended b, Extended q)
        {
            Extended res = new Extended();
            // The native call writes the result into res through its pointer, so res must be
            // allocated first.
            Lib_XReal_IBetacInv(res.mpPtr, a.mpPtr, b.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended ibetac_inv(dynamic a, dynamic b, dynamic q)
        {
            // Each argument passes through t so that the call resolves to the Extended overload
            // above.
            return ibetac_inv(t(a), t(b), t(q));
        }
        public static Extended ibeta_inva(Extended b, Extended x, Extended p)
        {
            Extended res = new Extended();
            Lib_XReal_IBetaInva(res.mpPtr, b.mpPtr, x.mpPtr, p.mpPtr);
            return res;
        }
        public static Extended ibeta_inva(dynamic b, dynamic x, dynamic p)
        {
            return ibeta_inva(t(b), t(x), t(p));
        }
        public static Extended ibetac_inva(Extended b, Extended x, Extended q)
        {
            Extended res = new Extended();
            Lib_XReal_IBetacInva(res.mpPtr, b.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended ibetac_inva(dynamic b, dynamic x, dynamic q)
        {
            return ibetac_inva(t(b), t(x), t(q));
        }
        public static Extended ibeta_invb(Extended a, Extended x, Extended p)
        {
            Extended res = new Extended();
            Lib_XReal_IBetaInvb(res.mpPtr, a.mpPtr, x.mpPtr, p.mpPtr);
            return res;
        }
        #endregion
    }
}
