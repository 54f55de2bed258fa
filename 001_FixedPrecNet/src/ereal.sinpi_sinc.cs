/*
 * Maps pi-scaled trigonometric functions of Extended values onto native routines: each Extended
 * overload creates a fresh result, passes its mpPtr and the argument's mpPtr to the native call,
 * and returns that result. The object overloads send the argument through t under dynamic dispatch
 * and forward to the matching Extended overload. sincpi is built in managed code from a product
 * with ereal.pi, sinc and sinpi.
 */
using System.Numerics;

namespace FixedPrecNet
{
    public partial class ereal
    {
        public static Extended sinpi(object x)
        {
            // The dynamic cast picks the overload of t at run time from the argument's actual
            // type; every object overload below repeats this pattern.
            return sinpi(t((dynamic)x));
        }

        public static Extended cospi(Extended x)
        {
            // The native call writes through res.mpPtr, so res has to exist before the call.
            Extended res = new Extended();
            ereal.Lib_XReal_CosPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended cospi(object x)
        {
            return cospi(t((dynamic)x));
        }

        public static Extended tanpi(Extended x)
        {
              Extended res = new Extended();
            ereal.Lib_XReal_TanPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended tanpi(object x)
        {
            return tanpi(t((dynamic)x));
        }

        public static Extended cscpi (Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_CscPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended cscpi(object x)
        {
            return cscpi(t((dynamic)x));
        }

        public static Extended secpi (Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_SecPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended secpi(object x)
        {
            return secpi(t((dynamic)x));
        }

        public static Extended cotpi(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_CotPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended cotpi(object x)
        {
            return cotpi(t((dynamic)x));
        }   
        
        public static Extended sinc(Extended x)
        {
            Extended res = new Extended();
            ereal.Lib_XReal_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Extended sinc(object x)
        {
            return sinc(t((dynamic)x));
        }

        public static Extended sincpi(Extended x)
        {
            Extended res = x*ereal.pi;

            // x = 0 takes this branch, so the division below is never reached with a zero res.
            if (ereal.abs(x) < 1e-1) // sin(x)/x probably as accurate as sin(pi x)/(pi x)
            {
                return ereal.sinc(res);
            }
            // For x = 0.5, res is 0.5·pi and the result is sinpi(0.5) divided by 0.5·pi.
            return ereal.sinpi(x)/res;
        }

        public static Extended sincpi(object x)
        {
            return sincpi(t((dynamic)x));
        }

        public static Extended sinhcpi(Extended x)
        {
          Extended res = new Extended();
            ereal.Lib_XReal_SinhcPi(res.mpPtr, x.mpPtr);
            return res;
        }


    }
}
