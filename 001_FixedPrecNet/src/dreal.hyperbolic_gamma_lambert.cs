/*
 * Exposes inverse hyperbolic functions, gamma-family functions, factorial variants, beta, binomial
 * and Lambert W branches as static double methods of dreal. Each double overload sets a local res
 * to zero, passes it with the arguments by reference to a matching Lib_FReal_ routine, then
 * returns res. No state is shared between calls. The dynamic overloads pass their argument through
 * t and forward to the overload of the same name. rgamma is the only result derived in C#, by
 * dividing t(1) by gamma(x).
 */
using System;

using System.Dynamic;
using static FixedPrecNet.dreal;

namespace FixedPrecNet
{
    public partial class dreal //トリガー
    {
        //-------------  Trigonometric:arc val   -------------//
        public static double acot(dynamic x) => acot(t(x));

        //-------------  Gyro:arc val   -------------//
        public static double asinh(double x)
        {
            // C# requires res to be definitely assigned before it is passed by ref, and starting
            // at 0 means the caller gets 0 if the routine leaves res unwritten.
            double res = 0;
            // x is a by-value copy, so passing it by ref lets the routine read it without any
            // change it makes reaching the caller's variable.
            Lib_FReal_Asinh(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Calls with an argument typed as dynamic land here, and the value from t is dispatched
        /// again at run time to the best-matching asinh overload.
        /// </summary>
        public static double asinh(dynamic x) => asinh(t(x));

        //----- Area function v -----//
        public static double acosh(double x)
        {
            double res = 0;
            Lib_FReal_Acosh(ref res, ref x);
            return res;
        }
        public static double acosh(dynamic x) => acosh(t(x));

        /// <summary>
        /// There is no range check here, so an argument outside the function's domain goes straight
        /// to Lib_FReal_Atanh, and whatever it leaves in res is returned.
        /// </summary>
        public static double atanh(double x)
        {
            double res = 0;
            Lib_FReal_Atanh(ref res, ref x);
            return res;
        }
        public static double atanh(dynamic x) => atanh(t(x));

        //-------------  Gyro:arc inv v  -------------//
        public static double acsch(double x)
        {
            double res = 0;
            Lib_FReal_Acsch(ref res, ref x);
            return res;
        }
        public static double acsch(dynamic x) => acsch(t(x));

        //-------------  Gyro:arc inv v  -------------//
        public static double asech(double x)
        {
            double res = 0;
            Lib_FReal_Asech(ref res, ref x);
            return res;
        }
        public static double asech(dynamic x) => asech(t(x));

        //-------------  Gyro:arc inv  -------------//
        public static double acoth(double x)
        {
            double res = 0;
            Lib_FReal_Acoth(ref res, ref x);
            return res;
        }
        public static double acoth(dynamic x) => acoth(t(x));

        //-------------  Gamma  -------------//
        /// <summary>
        /// Gamma Function
        /// </summary>
        public static double gamma(double x)
        {
            double res = 0;
            Lib_FReal_Tgamma_(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Gamma(x+1)-1
        /// </summary>
        public static double gamma1pm1(double x)
        {
            // Per its summary, this yields Gamma(x+1)-1 from a single routine. For example, x = 0
            // gives Gamma(1)-1 = 0, with no subtraction done in C#.
            double res = 0;
            Lib_FReal_Tgamma1pm1(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Log(abs(Gamma Function(x)))
        /// </summary>
        public static double lgamma(double x)
        {
            double res = 0;
            Lib_FReal_Lgamma_(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Reciprocal of the Gamma function
        /// </summary>
        public static double rgamma(double x) => dreal.t(1) / gamma(x);
        /// <summary>
        /// Reciprocal of the Gamma function @dreal
        /// </summary>
        public static double rgamma(dynamic x) => rgamma(t(x));
        /// <summary>
        /// Factorial(x!)
        /// </summary>
        public static double factorial(double x)
        {
            double res = 0;
            Lib_FReal_Factorial(ref res, ref x);
            return res;
        }
        /// <summary>
        /// Double Factorial(x!!)
        /// </summary>
        public static double doublefactorial(double x)
        {
            double res = 0;
            Lib_FReal_DoubleFactorial(ref res, ref x);
            return res;
        }

        /// <summary>
        /// The two-argument wrappers pass x and then y, in declaration order, so swapping the
        /// caller's arguments changes which value the routine receives first.
        /// </summary>
        public static double rising_factorial(double x, double y)
        {
            double res = 0;
            Lib_FReal_RisingFactorial(ref res, ref x, ref y);
            return res;
        }

        public static double falling_factorial(double x, double y)
        {
            double res = 0;
            Lib_FReal_FallingFactorial(ref res, ref x, ref y);
            return res;
        }



        /// <summary>
        /// Gamma ratio function
        /// </summary>
        public static double gamma_ratio(double x, double y)
        {
            double res = 0;
            Lib_FReal_TgammaRatio(ref res, ref x, ref y);
            return res;
        }

        /// <summary>
        /// Gamma delta ratio function
        /// </summary>
        public static double gamma_delta_ratio(double x, double y)
        {
            double res = 0;
            Lib_FReal_TgammaDeltaRatio(ref res, ref x, ref y);
            return res;
        }

        /// <summary>
        /// Beta Function
        /// </summary>
        public static double beta(double a, double x)
        {
            // Here the first parameter is named a and is passed before x, so the argument order
            // follows this signature rather than the x, y naming of the neighbouring wrappers.
            double res = 0;
            Lib_FReal_Beta(ref res, ref a, ref x);
            return res;
        }

        /// <summary>
        /// binomial Function
        /// </summary>
        public static double binomial(double x, double y)
        {
            double res = 0;
            Lib_FReal_Binomial(ref res, ref x, ref y);
            return res;
        }

        /// <summary>
        /// Lambert W function
        /// </summary>
        public static double lambert_w0(double x)
        {
            // lambert_w0 and lambert_wm1 call separate routines for the two branches, and each
            // _prime method calls its own routine. None of them derives its result from another
            // method in this class.
            double res = 0;
            Lib_FReal_LambertW0(ref res, ref x);
            return res;
        }
        public static double lambert_wm1(double x)
        {
            double res = 0;
            Lib_FReal_LambertWm1(ref res, ref x);
            return res;
        }
        public static double lambert_w0_prime(double x)
        {
            double res = 0;
            Lib_FReal_LambertW0Prime(ref res, ref x);
            return res;
        }
        public static double lambert_wm1_prime(double x)
        {
            double res = 0;
            Lib_FReal_LambertWm1Prime(ref res, ref x);
            return res;
        }
    }
}
