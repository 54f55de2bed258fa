/*
 * Wraps Lib_FReal routines as static double functions on dreal. Each double overload hands a
 * zeroed result and the argument to its routine by reference, then returns whatever the routine
 * left in the result. Each dynamic overload calls the same-named method with t(x).
 */
using System.Runtime.InteropServices;

namespace FixedPrecNet
{
    public partial class dreal
    {
        public static double csc(double x)
        {
            // If the routine writes nothing, the method returns this zero.
            double res = 0;
            // x is a by-value parameter, so anything the routine writes to it never reaches the
            // caller.
            Lib_FReal_Csc(ref res, ref x);

            return res;
        }
        public static double csc(dynamic x)
        {
            // Because x is dynamic, overload selection happens at run time from the type t
            // actually returns.
            return csc(t(x));
        }





        public static double sec(double x)
        {
            double res = 0;
            Lib_FReal_Sec(ref res, ref x);

            return res;
        }
        public static double sec(dynamic x)
        {
            return sec(t(x));
        }




        public static double cot(double x)
        {
            double res = 0;
            Lib_FReal_Cot(ref res, ref x);

            return res;
        }
        public static double cot(dynamic x)
        {
            return cot(t(x));
        }




        public static double sinc(double x)
        {
            double res = 0;
            // sinc goes through the SincPi routine, so it returns whatever that routine computes.
            Lib_FReal_SincPi(ref res, ref x);
            return res;
        }
        public static double sinc(dynamic x)
        {
            return sinc(t(x));
        }


        public static double sinpi(double x)
        {
            double res = 0;
            Lib_FReal_SinPi_Boost(ref res, ref x);
            return res;
        }
        public static double sinpi(dynamic x)
        {
            return sinpi(t(x));
        }





        public static double cospi(double x)
        {
            double res = 0;
            Lib_FReal_CosPi_Boost(ref res, ref x);
            return res;
        }
        public static double cospi(dynamic x)
        {
            return cospi(t(x));
        }



        public static double tan(dynamic x)
        {
            return tan(t(x));
        }

        public static double tanpi(double x)
        {
            double res = 0;
            Lib_FReal_TanPi(ref res, ref x);
            return res;
        }
        public static double tanpi(dynamic x)
        {
            return tanpi(t(x));
        }

        public static double cscpi(double x)
        {
            double res = 0;
            Lib_FReal_CscPi(ref res, ref x);
            return res;
        }
    }
}
