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
            double x1 = 0;
            Lib_FReal_Asinh(ref x1, ref x);
            return x1;
        }
        public static double asinh(dynamic x) => asinh(t(x));

        //----- Area function v -----//
        public static double acosh(double x)
        {
            double x1 = 0;
            Lib_FReal_Acosh(ref x1, ref x);
            return x1;
        }
        public static double acosh(dynamic x) => acosh(t(x));

        public static double atanh(double x)
        {
            double x1 = 0;
            Lib_FReal_Atanh(ref x1, ref x);
            return x1;
        }
        public static double atanh(dynamic x) => atanh(t(x));

        //-------------  Gyro:arc inv v  -------------//
        public static double acsch(double x)
        {
            double x1 = 0;
            Lib_FReal_Acsch(ref x1, ref x);
            return x1;
        }
        public static double acsch(dynamic x) => acsch(t(x));

        //-------------  Gyro:arc inv v  -------------//
        public static double asech(double x)
        {
            double x1 = 0;
            Lib_FReal_Asech(ref x1, ref x);
            return x1;
        }
        public static double asech(dynamic x) => asech(t(x));

        //-------------  Gyro:arc inv  -------------//
        public static double acoth(double x)
        {
            double x1 = 0;
            Lib_FReal_Acoth(ref x1, ref x);
            return x1;
        }
        public static double acoth(dynamic x) => acoth(t(x));

        //-------------  Gamma  -------------//
        /// <summary>
        /// Gamma Function
        /// </summary>
        public static double gamma(double x)
        {
            double x1 = 0;
            Lib_FReal_Tgamma_(ref x1, ref x);
            return x1;
        }
        /// <summary>
        /// Gamma(x+1)-1
        /// </summary>
        public static double gamma1pm1(double x)
        {
            double x1 = 0;
            Lib_FReal_Tgamma1pm1(ref x1, ref x);
            return x1;
        }
        /// <summary>
        /// Log(abs(Gamma Function(x)))
        /// </summary>
        public static double lgamma(double x)
        {
            double x1 = 0;
            Lib_FReal_Lgamma_(ref x1, ref x);
            return x1;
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
            double x1 = 0;
            Lib_FReal_Factorial(ref x1, ref x);
            return x1;
        }
        /// <summary>
        /// Double Factorial(x!!)
        /// </summary>
        public static double doublefactorial(double x)
        {
            double x1 = 0;
            Lib_FReal_DoubleFactorial(ref x1, ref x);
            return x1;
        }

        public static double rising_factorial(double x, double y)
        {
            double x1 = 0;
            Lib_FReal_RisingFactorial(ref x1, ref x, ref y);
            return x1;
        }

        public static double falling_factorial(double x, double y)
        {
            double x1 = 0;
            Lib_FReal_FallingFactorial(ref x1, ref x, ref y);
            return x1;
        }



        /// <summary>
        /// Gamma ratio function
        /// </summary>
        public static double gamma_ratio(double x, double y)
        {
            double x1 = 0;
            Lib_FReal_TgammaRatio(ref x1, ref x, ref y);
            return x1;
        }

        /// <summary>
        /// Gamma delta ratio function
        /// </summary>
        public static double gamma_delta_ratio(double x, double y)
        {
            double x1 = 0;
            Lib_FReal_TgammaDeltaRatio(ref x1, ref x, ref y);
            return x1;
        }

        /// <summary>
        /// Beta Function
        /// </summary>
        public static double beta(double a, double x)
        {
            double x1 = 0;
            Lib_FReal_Beta(ref x1, ref a, ref x);
            return x1;
        }

        /// <summary>
        /// binomial Function
        /// </summary>
        public static double binomial(double x, double y)
        {
            double x1 = 0;
            Lib_FReal_Binomial(ref x1, ref x, ref y);
            return x1;
        }

        /// <summary>
        /// Lambert W function
        /// </summary>
        public static double lambert_w0(double x)
        {
            double x1 = 0;
            Lib_FReal_LambertW0(ref x1, ref x);
            return x1;
        }
        public static double lambert_wm1(double x)
        {
            double x1 = 0;
            Lib_FReal_LambertWm1(ref x1, ref x);
            return x1;
        }
        public static double lambert_w0_prime(double x)
        {
            double x1 = 0;
            Lib_FReal_LambertW0Prime(ref x1, ref x);
            return x1;
        }
        public static double lambert_wm1_prime(double x)
        {
            double x1 = 0;
            Lib_FReal_LambertWm1Prime(ref x1, ref x);
            return x1;
        }
    }
}
