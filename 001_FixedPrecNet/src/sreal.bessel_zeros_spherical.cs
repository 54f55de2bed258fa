/*
 * Provides float-returning static methods for zeros of ordinary and spherical Bessel functions,
 * the Marcum Q function and integer-order spherical Bessel functions, mostly by passing arguments
 * by reference to Lib_SReal routines. Each dynamic overload converts its arguments with t and
 * forwards to the float overload. The spherical zero helpers reuse the ordinary zero methods at
 * half-integer order. For negative orders, the two spherical function methods call each other.
 */
namespace FixedPrecNet
{
    public partial class sreal
    {
        #region Special Functions (incompletely coded to be listed in scipy.special)






        public static float bessel_kv_prime(dynamic nu, dynamic x,      bool scaled=false)
        {  
            return  (bessel_kv_prime(t(nu), t(x), scaled));
        }





        public static float bessel_jv_zero(float x, int m)
        {
            float        res=0f;
       
            // The routine writes the zero into res through ref, and x is passed by reference too.
            Lib_SReal_BesselJZero(ref res, ref x, m);
            return (res);
        }


       public static float bessel_jv_zero(dynamic x, int m)
        {
            return (bessel_jv_zero(t(x),   m));
        }

        public static float bessel_yv_zero(float x, int m)
        {
            float res = 0f;
            Lib_SReal_BesselYZero(ref res, ref x, m);
            return (res);
        }


        public static float bessel_yv_zero(dynamic x, int m)
        {
            return (bessel_yv_zero(t(x), m));
        }


        public static float sph_bessel_jn_zero(int n, int m)
        {
            // n + 0.5 is a double, so this call goes through the dynamic overload; n=1 asks for
            // the m-th zero at order 1.5.
            return (bessel_jv_zero(n +  0.5, m));
        }

        public static float sph_bessel_yn_zero(int n, int m)
        {
            return (bessel_yv_zero(n + 0.5, m));
        }


        public      static  float   marcum_q(float m,float a, float b)
        {
            // The survival function at b² of a noncentral chi-square with 2m degrees of freedom
            // and noncentrality a² gives the result; m=1, a=2, b=3 gives sf(9) with 2 degrees of
            // freedom and noncentrality 4.
            return (dist_chi2_nc(2f * m, a * a).sf(b * b));
        }

        public static float marcum_q(dynamic m, dynamic a, dynamic b)
        {
            return (marcum_q(t(m), t(a), t(b)));
        }


        public static float sph_bessel_jn(float n, float x, bool scaled = false)
        {
            if (!isinteger(n)) { return (nan); }
            if (isnan(x)) { return nan; }

            if (isinf(x)) { return (zero); }
            if (isneginf(x)) { return (zero); }

            // At x=0, order 0 gives one and other non-negative orders give zero, while negative
            // even orders give negative infinity and negative odd orders give NaN.
            if (x == 0)
            {
                if (n >= 0)
                {
                    if (n == 0) { return (one); }
                    return (zero);
                }
                else
                {
                    if (n % 2 == 0) { return (neginf); }
                    return (nan);
                }
            }
            // A negative order maps to sph_bessel_yn at order -n-1, negated when n+1 is even; n=-3
            // calls yn(2,x) and negates, since -2 is even.
            if (n < 0)
            {
                float yn = sph_bessel_yn(   -n - 1, x);
                if ((n + 1)% 2 == 0) yn = -yn;
                return (yn);

            }

            // The routine gets |x| and the order rounded by lrint, and the sign is restored
            // afterwards, so odd n flips the result for negative x.
            float x_temp = x;
            if (x_temp <= 0) { x_temp = (-x_temp); }

            float z_temp = 0;

            Lib_SReal_SphBessel( ref z_temp, lrint(n),ref x_temp);

            if ((x < 0) && (n % 2 == 0) == false)
            {
                z_temp = -z_temp;
            }
            return (z_temp);

        }

        public static float sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
        {
            return (sph_bessel_jn(t(n), t(x), scaled));
        }


        public static float sph_bessel_yn(float n, float x, bool scaled=false)
        {
            if (!isinteger(n)) { return (nan); }
            if (isnan(x)) { return nan; }

            if (isinf(x)) { return (zero); }
            if (isneginf(x)) { return (zero); }

            if (x == 0 )
            {
                if (n < 0)
                {
                    if (n == -1) { return (one); }
                    return (zero);
                }
                else
                {
                    if ((n % 2 == 0) == false) { return (neginf); }
                    return (nan);
                }
            }


            // n=-2 calls sph_bessel_jn(1,x), and since n+2=0 is even the result is negated.
            if (n < 0)
            {
                 float jn = sph_bessel_jn(   -n - 1, x);
            if ((n + 2)% 2 == 0) jn = -jn;
                return (jn);

            }

            float x_temp = x;
            if (x_temp <= 0) { x_temp = (-x_temp); }

            float z_temp = 0;
               
            Lib_SReal_SphNeumann( ref z_temp, lrint(n), ref x_temp);

            // For negative x the sign flips only when n+1 is odd, that is for even n; n=2 flips
            // and n=1 does not.
            if ((x < 0) && ((n+1) % 2 == 0) == false)
            {
                z_temp = -z_temp;
            }
            return (z_temp);

        }



        #endregion



    }















}
