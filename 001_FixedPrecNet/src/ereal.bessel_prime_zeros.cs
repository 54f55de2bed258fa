/*
 * Derivatives and zeros of Bessel functions, plus the Marcum Q function. Each Bessel routine
 * allocates a new Extended and passes its mpPtr, with the arguments' pointers, to a native XReal
 * routine. Apart from bessel_jv_prime, the dynamic overloads run their arguments through t and
 * forward to the Extended overloads. The spherical zeros reuse the cylindrical zero routines at
 * half-integer order.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {
        #region Bessels





        public static Extended bessel_jv_prime(dynamic nu, dynamic x, bool scaled = false)
        { Extended r = new Extended(); Lib_XReal_BesselJPrime(r.mpPtr, ((Extended)t(nu)).mpPtr, ((Extended)t(x)).mpPtr); return r; }

        public static Extended bessel_yv_prime(Extended nu, Extended x, bool scaled = false)
        {
            Extended res = new Extended();
            Lib_XReal_BesselYPrime(res.mpPtr, nu.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended bessel_yv_prime(dynamic nu, dynamic x, bool scaled = false)
        { return bessel_yv_prime(t(nu), t(x), scaled); }

        public static Extended bessel_iv_prime(Extended nu, Extended x, bool scaled = false)
        {
            Extended res = new Extended();
            Lib_XReal_BesselIPrime(res.mpPtr, nu.mpPtr, x.mpPtr);
            // The scaled result is the derivative times e^-|x|, so x=-3 and x=3 both get the
            // factor e^-3.
            if (scaled)
                res *= exp(-abs(x));
            return res;
        }

        public static Extended bessel_iv_prime(dynamic nu, dynamic x, bool scaled = false)
        { return bessel_iv_prime(t(nu), t(x), scaled); }

        public static Extended bessel_kv_prime(Extended nu, Extended x, bool scaled = false)
        {
            Extended res = new Extended();
            Lib_XReal_BesselKPrime(res.mpPtr, nu.mpPtr, x.mpPtr);
            if (scaled)
                res *= exp(x);
            return res;
        }

        public static Extended bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false)
        { return bessel_kv_prime(t(nu), t(x), scaled); }

        public static Extended bessel_jv_zero(Extended x, int m)
        {
            Extended res = new Extended();
            // Here x acts as the order, as the spherical wrappers show, and m selects which zero
            // is returned.
            Lib_XReal_BesselJZero(res.mpPtr, x.mpPtr, m);
            return res;
        }

        public static Extended bessel_jv_zero(dynamic x, int m)
        { return bessel_jv_zero(t(x), m); }  

        public static Extended bessel_yv_zero(Extended x, int m)
        {
            Extended res = new Extended();
            Lib_XReal_BesselYZero(res.mpPtr, x.mpPtr, m);
            return res;
        }

        public static Extended bessel_yv_zero(dynamic x, int m)
        { return bessel_yv_zero(t(x), m); }

        public static Extended sph_bessel_jn_zero(int n, int m)
        { return bessel_jv_zero(n + 0.5, m); }

        public static Extended sph_bessel_yn_zero(int n, int m)
        { return bessel_yv_zero(n + 0.5, m);  }
        #endregion

        public static Extended marcum_q(Extended m, Extended a, Extended b)
        { return dist_chi2_nc(2 * m, a * a).sf(b * b); }
    }
}
