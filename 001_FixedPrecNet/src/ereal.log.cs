/*
 * Adds logarithm-family and power helpers over Extended values to ereal. Each Extended overload
 * allocates a new result and passes its native handle, followed by the operand handles, to an
 * imported routine. The object overloads first convert their argument through t and then forward
 * to the Extended overload.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class ereal
    {


        public static Extended log2(object x)
        {
            // The dynamic cast makes t choose its overload from the argument's runtime type, and a
            // type with no matching overload throws at runtime.
            return log2(t((dynamic)x));
        }

        public static Extended log10(Extended x)
        {
            // Each call allocates a new Extended, and its handle goes to the native routine ahead
            // of the operand's.
            Extended res = new Extended();
            Lib_XReal_Log10(res.mpPtr, x.mpPtr);

            return res;
        }
        public static Extended log10(object x)
        {
            return log10(t((dynamic)x));
        }

        public static Extended log1p(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Log1p(res.mpPtr, x.mpPtr);

            return res;
        }
        public static Extended log1p(object x)
        {
            return log1p(t((dynamic)x));
        }

        public static Extended log2p1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Log2p1(res.mpPtr, x.mpPtr);

            return res;
        }
        public static Extended log2p1(object x)
        {
            return log2p1(t((dynamic)x));
        }

        public static Extended log10p1(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Log10p1(res.mpPtr, x.mpPtr);

            return res;
        }
        public static Extended log10p1(object x)
        {
            return log10p1(t((dynamic)x));
        }

        public static Extended logaddexp(Extended x, Extended y)
        {
            Extended res = new Extended();
            Lib_XReal_Logaddexp(res.mpPtr, x.mpPtr, y.mpPtr);

            return res;
        }
        public static Extended logaddexp(object x, object y)
        {
            // Each argument is converted separately, so x and y may have different runtime types.
            return logaddexp(t((dynamic)x), t((dynamic)y));
        }

        public static Extended sqr(Extended x)
        {
            return x * x;
        }
        public static Extended sqr(object x)
        {
            return sqr(t((dynamic)x));
        }

        public static Extended cube(Extended x)
        {
            // Evaluates as (x * x) * x, creating one intermediate Extended.
            return x * x * x;
        }
    }
}
