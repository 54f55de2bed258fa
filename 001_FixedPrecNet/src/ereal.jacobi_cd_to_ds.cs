/*
 * Evaluates Jacobi elliptic functions of argument u and modulus k by passing a new Extended result
 * and both inputs, by their mpPtr pointers, to Lib_XReal_* routines. Each typed overload writes
 * into its own fresh result, and the dynamic overloads route both arguments through t first.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        /// <summary>
        /// Both arguments go through t, and the call dispatches on whatever t returns, keeping u
        /// before k.
        /// </summary>
        public static Extended jacobi_cd(dynamic u, dynamic k)
        {
            return jacobi_cd(t(u), t(k));
        }
        public static Extended jacobi_cn(Extended u, Extended k)
        {
            var res = new Extended();
            // The library takes result, then k, then u, which reverses this method's parameter
            // order; swapping them would compute a different value.
            Lib_XReal_JacobiCN(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
        public static Extended jacobi_cn(dynamic u, dynamic k)
        {
            return jacobi_cn(t(u), t(k));
        }
        public static Extended jacobi_cs(Extended u, Extended k)
        {
            var res = new Extended();
            Lib_XReal_JacobiCS(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
        public static Extended jacobi_cs(dynamic u, dynamic k)
        {
            return jacobi_cs(t(u), t(k));
        }
        public static Extended jacobi_dc(Extended u, Extended k)
        {
            var res = new Extended();
            Lib_XReal_JacobiDC(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
        public static Extended jacobi_dc(dynamic u, dynamic k)
        {
            return jacobi_dc(t(u), t(k));
        }
        public static Extended jacobi_dn(Extended u, Extended k)
        {
            var res = new Extended();
            Lib_XReal_JacobiDN(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
        public static Extended jacobi_dn(dynamic u, dynamic k)
        {
            return jacobi_dn(t(u), t(k));
        }
        public static Extended jacobi_ds(Extended u, Extended k)
        {
            var res = new Extended();
            // res is filled in place through its mpPtr, then returned.
            Lib_XReal_JacobiDS(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
    }
}
