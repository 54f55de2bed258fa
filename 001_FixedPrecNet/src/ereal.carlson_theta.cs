/*
 * Wraps native routines for the RJ, theta and cd functions as static methods, each of which
 * creates a new Extended, passes its mpPtr together with the argument pointers to the native
 * routine, and returns that object. The dynamic overloads pass each argument through t and forward
 * to a typed method of the same name.
 */
using System;
using System.Runtime.InteropServices;
namespace FixedPrecNet
{
    public partial class ereal
    {





        public static Extended elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic p)
        {
            // Each t result is cast to Extended so its mpPtr can be read; a value that cannot
            // convert fails at run time before the native call is made.
            Extended r = new Extended(); Lib_XReal_EllipticRJ(r.mpPtr, ((Extended)t(x)).mpPtr, ((Extended)t(y)).mpPtr, ((Extended)t(z)).mpPtr, ((Extended)t(p)).mpPtr);
            return r;
        }

        public static Extended jacobi_theta1(Extended x, Extended q)
        {
            // The result object is created first because the native routine receives its pointer
            // as the output slot, and nothing else is returned.
            Extended res = new Extended();
            Lib_XReal_JacobiTheta1(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended jacobi_theta1(dynamic x, dynamic q)
        {
            // Because the arguments are dynamic, this call binds at run time, so which
            // jacobi_theta1 overload runs depends on the types t returns.
            return
                ereal
                .jacobi_theta1(
                    t(x),
                    t(q));
        }
        public static Extended jacobi_theta2(Extended x, Extended q)
        {
            Extended res = new Extended();
            Lib_XReal_JacobiTheta2(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended jacobi_theta2(dynamic x, dynamic q)
        {
            return
                ereal
                .jacobi_theta2(
                    t(x),
                    t(q));
        }
        public static Extended jacobi_theta3(Extended x, Extended q)
        {
            Extended res = new Extended();
            Lib_XReal_JacobiTheta3(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended jacobi_theta3(dynamic x, dynamic q)
        {
            return
                ereal
                .jacobi_theta3(
                    t(x),
                    t(q));
        }
        public static Extended jacobi_theta4(Extended x, Extended q)
        {
            Extended res = new Extended();
            Lib_XReal_JacobiTheta4(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        public static Extended jacobi_theta4(dynamic x, dynamic q)
        {
            return
                ereal
                .jacobi_theta4(
                    t(x),
                    t(q));
        }

        public static Extended jacobi_cd(Extended u, Extended k)
        {
            Extended res = new Extended();
            // The native call receives k before u, the reverse of this method's own parameter
            // order.
            Lib_XReal_JacobiCD(res.mpPtr, k.mpPtr, u.mpPtr);
            return res;
        }
    }
}
