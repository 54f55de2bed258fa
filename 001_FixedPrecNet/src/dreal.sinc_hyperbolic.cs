/*
 * Gives pi-scaled secant and cotangent, a normalized sinc, and hyperbolic functions as static
 * double methods. Most double overloads hand a zeroed result and the argument by reference to a
 * matching Lib_FReal_ routine and return what that routine leaves in the result. Each dynamic
 * overload passes its argument through t, lets the run-time binder pick the overload, and casts
 * the outcome to double.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace FixedPrecNet
{
    public partial class dreal
    {
        public static double cscpi(dynamic x)
        {
            // The overload is chosen at run time from the type t returns, and the cast forces a
            // double result.
            return (double)cscpi(t(x));
        }
        
        public static double secpi(double x)
        {
            // A ref argument must be definitely assigned first; the routine's output replaces this
            // zero.
            double res=0.0;
            Lib_FReal_SecPi(ref res,ref x);
            return res;
        }
        public static double secpi(dynamic x)
        {
            return (double)secpi(t(x));
        }
        

        public static double cotpi(double x)
        {
            double res=0.0;
            Lib_FReal_CotPi(ref res,ref x);
            return res;
        }
        
        public static double cotpi(dynamic x)
        {
            return (double)cotpi(t(x));
        }
        
        public static double sincpi(double x)
        {
            double num = x * pi;
            // At x = 0 the quotient below would be 0/0, so small arguments use sinc of the scaled
            // value instead; x = 0.5 takes the division, sinpi(0.5) over pi/2.
            if (abs(x) < 0.1)
            {
                return sinc(num);
            }
            return sinpi(x) / num;
        }
        public static double sincpi(dynamic x)
        {
            return (double)sincpi(t(x));
        }
        
        public static double sinhcpi(double x)
        {
           double res=0.0;
           Lib_FReal_SinhcPi(ref res,ref x);
           return res;
        }
        public static double sinh(double x)
        {
            double res=0.0;
            Lib_FReal_Sinh(ref res,ref x);
            return res;
        }
        public static double sinh(dynamic x)
        {
            return (double)sinh(t(x));
        }
        public static double cosh(double x)
        {
            double res=0.0;
            Lib_FReal_Cosh(ref res,ref x);
            return res;
        }
        public static double cosh(dynamic x)
        {
            return (double)cosh(t(x));
        }
        public static double tanh(double x)
        {
            double res=0.0;
            Lib_FReal_Tanh(ref res,ref x);
            return res;
        }
        public static double tanh(dynamic x)
        {
            return (double)tanh(t(x));
        }
        public static double csch(double x)
        {
            double res=0.0;
            Lib_FReal_Csch(ref res,ref x);
            return res;
        }
        public static double csch(dynamic x)
        {
            return (double)csch(t(x));
        }
        public static double sech(double x)
        {
            // Same ref pattern: zeroed first, then filled in by the routine.
            double res=0.0;
            Lib_FReal_Sech(ref res,ref x);
            return res;
        }
    }
}
