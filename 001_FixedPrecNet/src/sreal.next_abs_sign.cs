/*
 * Provides sreal's single-precision helpers: stepping to neighbouring floats, fixed float
 * constants, and the absolute value, sign and complex-style parts of a real. Each object overload
 * passes its argument through t under dynamic dispatch, so the float overload it reaches is chosen
 * at run time from the value's actual type.
 */
using System;

namespace FixedPrecNet
{
    public partial class sreal
    {
        public static float nextafter(object x, object y)
        {
            return nextafter(t((dynamic)x), t((dynamic)y));
        }

        public static float nextabove(float x)
        {
            float result = 0.0f;
            // The answer comes back through the ref result; ref x refers to the parameter's own
            // copy, so the caller's variable is never touched.
            Lib_SReal_Nextabove(ref result, ref x);
            return result;
        }

        public static float nextabove(object x)
        {
            return nextabove(t((dynamic)x));
        }

        public static float nextbelow(float x)
        {
            float result = 0.0f;
            Lib_SReal_Nextbelow(ref result, ref x);
            return result;
        }

        public static float nextbelow(object x)
        {
            return nextbelow(t((dynamic)x));
        }

        /// <summary>
        /// These are float-rounded constants; degree is pi/180, the factor that turns degrees into
        /// radians.
        /// </summary>
        public static float degree { get { return 0.017453292f; } }
        public static float phi { get { return 1.618034f; } }
        public static float ln2 { get { return 0.6931472f; } }
        public static float ln10 { get { return 2.3025851f; } }
        public static float pi { get { return 3.1415927f; } }
        public static float e { get { return 2.7182817f; } }
        public static float egamma { get { return 0.5772157f; } }
        public static float apery { get { return 1.2020569f; } }
        public static float catalan { get { return 0.9159656f; } }
        public static float glaisher { get { return 1.2824271f; } }
        public static float khinchin { get { return 2.685452f; } }

        public static float abs(float x)
        {
            return Math.Abs(x);
        }

        public static float abs(object x)
        {
            return abs(t((dynamic)x));
        }

        public static float fabs(float x)
        {
            return Math.Abs(x);
        }

        public static float fabs(object x)
        {
            return fabs(t((dynamic)x));
        }

        public static float sign(float x)
        {
            // Math.Sign gives -1, 0 or 1 as an int, widened here to float; a NaN input throws
            // ArithmeticException.
            return Math.Sign(x);
        }

        public static float sign(object x)
        {
            return sign(t((dynamic)x));
        }

        public static float real(float x)
        {
            return x;
        }

        public static float real(object x)
        {
            return real(t((dynamic)x));
        }

        public static float imag(float x)
        {
            return 0.0f;
        }

        public static float imag(object x)
        {
            // The argument is never converted, so any value of any type gives zero.
            return 0.0f;
        }

        public static float phase(float x)
        {
            // Negative zero compares equal to zero and so gives 0, while NaN fails the comparison
            // and gives pi.
            if (x >= 0.0f) return 0.0f;
            else return pi;
        }
    }
}
