/*
 * Exposes power and trigonometric functions as static methods that hand each computation to native
 * Lib_FReal_* routines. Each double overload creates a result local, passes it and its inputs to
 * the native routine by reference, then returns whatever the routine wrote. The dynamic overloads
 * pass each argument through t and forward to the double version.
 */
using System;
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class dreal
    {







        // pow1p
        
        public static double pow1p(dynamic x, dynamic y)
        {
            // Both arguments go through t before this overload is called again.
            return pow1p(t(x), t(y));
        }

        // double pow1pm1(double,double)
        public static double pow1pm1(double x,double y)
        {
            double res = 0;
            // res starts at 0 because C# requires a ref argument to be definitely assigned; the
            // native call overwrites it. x is this method's own copy, so the caller's variable is
            // not changed.
            Lib_FReal_Pow1pm1(ref res, ref x, ref y);
            return res;
        }

        // double pow1pm1(Object,Object)
        public static double pow1pm1 (dynamic x, dynamic y)
        {
            return pow1pm1(t(x), t(y));
        } 

        // double pow_si(double, int)
        public static double pow_si(double x, int n)
        {
            double res = 0;
            // The integer exponent n is passed by value, unlike x and res.
            Lib_FReal_Pow_Si(ref res, ref x, n);
            return res;
        }

        //  double pow_si(Object, int)
        public static double pow_si(dynamic x, int n)
        {
            return pow_si(t(x), n);
        }

        // double compound_si(double, int)
        public static double compound_si(double x, int n)
        {
            double res = 0;
            // Same result-through-ref pattern as pow_si, with the count n passed by value.
            Lib_FReal_Compound_Si(ref res, ref x, n);
            return res;
        }

        // double compound_si(Object, int)
        public static double compound_si(dynamic x, int n)
        {
            return compound_si(t(x), n);
        }

        // double sin(double)
        public static double sin(double x)
        {
            double res = 0;
            Lib_FReal_Sin(ref res, ref x);
            return res;
        }

        // double sin(Object)
        public static double  sin(dynamic x)
        {
            return sin(t(x));
        }

        // double cos(double)
        public static double cos(double x)
        {
            double res = 0;
            Lib_FReal_Cos(ref res, ref x);
            return res;
        }

        // double cos(Object)
        public static double cos(dynamic x)
        {
            return cos(t(x));
        }

        // double cosm1(double)
        public static double cosm1(double x)
        {
            double res = 0;
            Lib_FReal_Cosm1(ref res, ref x);
            return res;
        }

        // double cosm1(Object)
        public static double cosm1(dynamic x)
       {
            // Only x needs converting, since cosm1 takes a single argument.
            return cosm1(t(x));
        }

        // double tan(double)
        public static double tan(double x)
        {
            double res = 0;
            // Like sin and cos, the returned value is only what the native routine stored in res.
            Lib_FReal_Tan(ref res, ref x);
            return res;
        }

    }
}
